/*
 * Holds one stored UDP row, filled from an open data reader by column name, and logs any read
 * failure before rethrowing it.
 */
using HA.Common.DB;
using HA.Core;
using System.Data;

namespace DecodesHistory
{
    using System;

    public class UdpRecord
    {
        public UdpRecord(IDataReader rdr)
        {
            try
            {
                // Each column is looked up by its property's name through nameof, so renaming a
                // property changes which column it reads.
                Rec = rdr.GetInt32Safe(nameof(Rec));
                Id = rdr.GetStringSafe(nameof(Id));
                Data = rdr.GetStringSafe(nameof(Data));
                Ip = rdr.GetStringSafe(nameof(Ip));
                Port = rdr.GetInt32Safe(nameof(Port));
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                // A bare throw keeps the original stack trace, so the caller still sees the
                // failure after it is logged.
                throw;
            }
        }
        private static readonly NLog.Logger logger = MyNLogger.LogManager(typeof(UdpRecord).FullName);

        public int Rec { get; set; }
        public string Id { get; set; }
        public string Data { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }
    }
}
