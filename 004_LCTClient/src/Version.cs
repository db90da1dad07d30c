namespace LCT.Client
{
}
