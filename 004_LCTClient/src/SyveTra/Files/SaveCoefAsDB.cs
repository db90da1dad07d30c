using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Threading;
using SyveTra.Communication;

namespace SyveTra.Files
{
    /// <summary>
    /// Writes coefficients read from the hardware into the Access database that UC_SaveCoef
    /// creates: the module size in DUTGeometry, and one Coefficients row per pixel. Rows use the
    /// layout UC_CorrectDB reads as its newest kind: pixels inside a module numbered from the
    /// opposite corner, and the coefficients divided by 4095 into x1 to x11 (x4 and x8, the
    /// offsets, are 0). Zones are written one after another on a worker thread between
    /// SaveStart and SaveStop, and SaveCoefEvent tells the result of each from that thread.
    /// </summary>
    public class SaveCoefAsDB
    {
        private class CoefZone
        {
            public SaveCoefZoneInfo ZoneInfo;
            public List<ushort[]> CoefList;
        }

        /// <summary>
        /// Where each of x1 to x11 takes its coefficient from; -1 is a column written as 0.
        /// </summary>
        private static readonly int[] COEF_INDEX_OF_X = { 0, 3, 6, -1, 1, 4, 7, -1, 2, 5, 8 };

        private string _dbPath;
        private object _lockObj = new object();

        /// <summary>
        /// The zones waiting for the running worker, null when none runs. Each SaveStart gives its
        /// worker a queue of its own; a worker whose queue is no longer this one has been stopped.
        /// </summary>
        private Queue<CoefZone> _zoneQueue = null;

        public event CoefSaveResultEventHandler SaveCoefEvent;

        public SaveCoefAsDB(string dbPath)
        {
            _dbPath = dbPath;
        }

        public string SaveDBPath
        {
            set { _dbPath = value; }
        }

        /// <summary>
        /// Starts a worker for the zones to come; a worker already running is stopped.
        /// </summary>
        public void SaveStart()
        {
            Queue<CoefZone> zoneQueue = new Queue<CoefZone>();
            lock (_lockObj)
            {
                _zoneQueue = zoneQueue;
                Monitor.PulseAll(_lockObj);
            }
            Thread saveThread = new Thread(SaveProc);
            saveThread.IsBackground = true;
            saveThread.Start(zoneQueue);
        }

        /// <summary>
        /// Stops the worker after the zone it is writing; zones not yet written are dropped. It
        /// does not wait, since the worker may be waiting for the caller's thread to take its
        /// event.
        /// </summary>
        public void SaveStop()
        {
            lock (_lockObj)
            {
                _zoneQueue = null;
                Monitor.PulseAll(_lockObj);
            }
        }

        /// <summary>
        /// Queues a copy of one zone's coefficients, pixelCols by pixelRows pixels row by row,
        /// starting at screen pixel ledStartCol, ledStartRow. False when the worker is not
        /// running.
        /// </summary>
        public bool SaveCoef(int ledStartCol, int ledStartRow, int pixelCols, int pixelRows, List<PointCoef> coefList)
        {
            CoefZone zone = new CoefZone();
            zone.ZoneInfo = new SaveCoefZoneInfo();
            zone.ZoneInfo.BegColNo = ledStartCol;
            zone.ZoneInfo.BegRowNo = ledStartRow;
            zone.ZoneInfo.PixelCols = pixelCols;
            zone.ZoneInfo.PixelRows = pixelRows;
            zone.CoefList = new List<ushort[]>(coefList.Count);
            foreach (PointCoef coef in coefList)
            {
                zone.CoefList.Add((ushort[])coef.coefArray.Clone());
            }
            lock (_lockObj)
            {
                if (_zoneQueue == null)
                {
                    return false;
                }
                _zoneQueue.Enqueue(zone);
                Monitor.PulseAll(_lockObj);
            }
            return true;
        }

        /// <summary>
        /// Reads the module size in pixels and the screen size in modules from DUTGeometry.
        /// False when the database cannot be read or holds no size.
        /// </summary>
        public bool GetModuleSize(ref byte pixColsInMod, ref byte pixRowsInMod, ref int modCols, ref int modRows)
        {
            try
            {
                using (OleDbConnection conn = new OleDbConnection(GetConnectionString()))
                {
                    conn.Open();
                    OleDbCommand cmd = new OleDbCommand("select PixelCols, PixelRows, ModuleCols, ModuleRows from DUTGeometry", conn);
                    using (OleDbDataReader reader = cmd.ExecuteReader())
                    {
                        if (!reader.Read())
                        {
                            return false;
                        }
                        pixColsInMod = Convert.ToByte(reader[0]);
                        pixRowsInMod = Convert.ToByte(reader[1]);
                        modCols = Convert.ToInt32(reader[2]);
                        modRows = Convert.ToInt32(reader[3]);
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Stores the module size in pixels and the screen size in modules in DUTGeometry.
        /// </summary>
        public void SetModuleSize(byte pixColsInMod, byte pixRowsInMod, int modCols, int modRows)
        {
            try
            {
                using (OleDbConnection conn = new OleDbConnection(GetConnectionString()))
                {
                    conn.Open();
                    OleDbCommand cmd = new OleDbCommand("insert into DUTGeometry (ModuleCols, ModuleRows, PixelCols, PixelRows) values (?, ?, ?, ?)", conn);
                    cmd.Parameters.AddWithValue("ModuleCols", modCols);
                    cmd.Parameters.AddWithValue("ModuleRows", modRows);
                    cmd.Parameters.AddWithValue("PixelCols", (int)pixColsInMod);
                    cmd.Parameters.AddWithValue("PixelRows", (int)pixRowsInMod);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("SaveCoefAsDB.SetModuleSize:" + ex.Message);
            }
        }

        private string GetConnectionString()
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + _dbPath + ";Jet OLEDB:Database password=<DB_PASSWORD>";
        }

        private void SaveProc(object zoneQueueObj)
        {
            Queue<CoefZone> zoneQueue = (Queue<CoefZone>)zoneQueueObj;
            while (true)
            {
                CoefZone zone;
                lock (_lockObj)
                {
                    while (_zoneQueue == zoneQueue && zoneQueue.Count == 0)
                    {
                        Monitor.Wait(_lockObj);
                    }
                    if (_zoneQueue != zoneQueue)
                    {
                        return;
                    }
                    zone = zoneQueue.Dequeue();
                }

                bool bSuc = WriteZone(zone);
                CoefSaveResultEventHandler handler = SaveCoefEvent;
                if (handler != null)
                {
                    handler(this, zone.ZoneInfo, bSuc);
                }
            }
        }

        private bool WriteZone(CoefZone zone)
        {
            byte pixColsInMod = 0, pixRowsInMod = 0;
            int modCols = 0, modRows = 0;
            if (!GetModuleSize(ref pixColsInMod, ref pixRowsInMod, ref modCols, ref modRows)
                || pixColsInMod == 0 || pixRowsInMod == 0)
            {
                return false;
            }
            try
            {
                using (OleDbConnection conn = new OleDbConnection(GetConnectionString()))
                {
                    conn.Open();
                    OleDbTransaction trans = conn.BeginTransaction();
                    OleDbCommand cmd = new OleDbCommand("insert into Coefficients (ModuleCol, ModuleRow, PixelCol, PixelRow, "
                        + "x1, x2, x3, x4, x5, x6, x7, x8, x9, x10, x11) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", conn, trans);
                    for (int row = 0; row < zone.ZoneInfo.PixelRows; row++)
                    {
                        for (int col = 0; col < zone.ZoneInfo.PixelCols; col++)
                        {
                            int ledCol = zone.ZoneInfo.BegColNo + col;
                            int ledRow = zone.ZoneInfo.BegRowNo + row;
                            ushort[] coefs = zone.CoefList[row * zone.ZoneInfo.PixelCols + col];

                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("ModuleCol", ledCol / pixColsInMod);
                            cmd.Parameters.AddWithValue("ModuleRow", ledRow / pixRowsInMod);
                            cmd.Parameters.AddWithValue("PixelCol", (pixColsInMod - 1) - ledCol % pixColsInMod);
                            cmd.Parameters.AddWithValue("PixelRow", (pixRowsInMod - 1) - ledRow % pixRowsInMod);
                            for (int x = 0; x < COEF_INDEX_OF_X.Length; x++)
                            {
                                double value = COEF_INDEX_OF_X[x] < 0 ? 0 : coefs[COEF_INDEX_OF_X[x]] / 4095.0;
                                cmd.Parameters.AddWithValue("x" + (x + 1), value);
                            }
                            cmd.ExecuteNonQuery();
                        }
                    }
                    trans.Commit();
                }
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("SaveCoefAsDB.WriteZone:" + ex.Message);
                return false;
            }
        }
    }
}
