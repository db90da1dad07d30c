namespace Nova.Control.Grid
{
    /// <summary>
    /// How many data groups feed a module, and whether the modules are cascaded (flexible
    /// printed cable or connector) so that the groups run on from module to module.
    /// </summary>
    public enum GroupType
    {
        Group1,
        Group2,
        Group3,
        CascadeGroup1,
        CascadeGroup2,
        CascadeGroup3,
        Unknown,
    }
}
