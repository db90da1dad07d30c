// Stand-in for the ADODB COM library (Microsoft ActiveX Data Objects), which is not to be had here:
// there is no Jet engine, so a connection never opens.
using System;

namespace ADODB
{
    public class Connection
    {
        public void Open(string connectionString, string userID, string password, int options)
        {
            throw new NotSupportedException("ADODB stand-in: no Jet engine to open " + connectionString);
        }

        public void Close()
        {
        }
    }

    public class ConnectionClass : Connection
    {
    }
}
