using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using GALNONIX.Common.MessageHub;
using GALNONIX.Common.MiscLibrary;

namespace DecodesHistory
{
    /// <summary>
    /// Exports records on a background worker to a file whose extension gives the type: Csv (the
    /// history layout, which opens again as history), Adi and Adx (ADIF 3 text and XML) or Xml.
    /// It reports through StatusChangedMessage, pane 6.
    /// </summary>
    public class RecordExporter : IExportService
    {
        private readonly List<DecodeRecord> _records;
        private readonly MessageHub _hub;
        private FileInfo _file;
        private ExportType _type;

        public RecordExporter(IEnumerable<DecodeRecord> records, MessageHub hub)
        {
            // Taken as a list once here, so the worker thread walks this snapshot and later
            // changes to the source sequence do not reach the export.
            _records = records.ToList();
            _hub = hub;
        }

        /// <summary>
        /// The type of a file's extension; None for one that is not offered.
        /// </summary>
        public static ExportType TypeOf(string path)
        {
            // The match ignores case, so ".CSV" is Csv; a path with no extension gives None.
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".csv": return ExportType.Csv;
                case ".adi": return ExportType.Adi;
                case ".adx": return ExportType.Adx;
                case ".xml": return ExportType.Xml;
                default: return ExportType.None;
            }
        }

        public void ExportToFile(FileInfo fi)
        {
            _file = fi;
            _type = TypeOf(fi.Name);
        }

        public void Start()
        {
            // An unsupported extension is reported without creating or touching the file.
            if (_type == ExportType.None)
            {
                Report("Cannot export to " + _file.Name + ": use .csv, .adi, .adx or .xml");
                return;
            }
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            worker.DoWork += (sender, e) =>
            {
                var progress = new Progress { Total = _records.Count };
                // Runs on the worker thread; only ProgressChanged and RunWorkerCompleted come back
                // to the starting thread's context.
                ExportRecords(_records, worker, ref progress);
                e.Result = progress;
            };
            worker.ProgressChanged += (sender, e) => Report("Exporting " + e.ProgressPercentage + "%");
            worker.RunWorkerCompleted += (sender, e) =>
            {
                // Error must be checked first: reading Result after a failed DoWork throws.
                Report(e.Error != null ? "Export failed: " + e.Error.Message : ((Progress)e.Result).Done + " records exported to " + _file.Name);
                worker.Dispose();
            };
            worker.RunWorkerAsync();
        }

        public void ExportRecords(IEnumerable<DecodeRecord> bindingList, BackgroundWorker bgWorker, ref Progress progress)
        {
            // Creates any missing folders and does nothing if they exist.
            Directory.CreateDirectory(_file.DirectoryName);
            // Overwrites an existing file and writes UTF-8 without a byte order mark.
            using (var writer = new StreamWriter(_file.FullName, false, new UTF8Encoding(false)))
            {
                XmlWriter xml = null;
                // ADIF text header: free text first, then the fields, ended by <EOH>.
                if (_type == ExportType.Adi)
                    writer.Write("DecodesHistory export\n" + Adif.Field("ADIF_VER", "3.1.4") + Adif.Field("PROGRAMID", "DecodesHistory") + "<EOH>\n");
                if (_type == ExportType.Adx || _type == ExportType.Xml)
                {
                    xml = XmlWriter.Create(writer, new XmlWriterSettings { Indent = true });
                    xml.WriteStartDocument();
                    if (_type == ExportType.Adx)
                    {
                        xml.WriteStartElement("ADX");
                        xml.WriteStartElement("HEADER");
                        xml.WriteElementString("ADIF_VER", "3.1.4");
                        xml.WriteElementString("PROGRAMID", "DecodesHistory");
                        xml.WriteEndElement();
                        xml.WriteStartElement("RECORDS");
                    }
                    else
                    {
                        xml.WriteStartElement("Decodes");
                    }
                }

                // Starts at -1 so the first record always reports; after that only a change of
                // Percent does, not every record.
                int percent = -1;
                foreach (DecodeRecord record in bindingList)
                {
                    switch (_type)
                    {
                        case ExportType.Csv:
                            writer.Write(record.ToCsv() + "\n");
                            break;
                        case ExportType.Adi:
                            writer.Write(string.Concat(AdifFields(record).Select(f => Adif.Field(f.Key, f.Value))) + "<EOR>\n");
                            break;
                        case ExportType.Adx:
                            xml.WriteStartElement("RECORD");
                            foreach (KeyValuePair<string, string> field in AdifFields(record))
                                xml.WriteElementString(field.Key, field.Value);
                            xml.WriteEndElement();
                            break;
                        case ExportType.Xml:
                            xml.WriteStartElement("Decode");
                            // All browsable properties are written, empty ones included; a null
                            // value becomes an empty element.
                            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(typeof(DecodeRecord)))
                                if (property.IsBrowsable)
                                    xml.WriteElementString(property.Name, Convert.ToString(property.GetValue(record), CultureInfo.InvariantCulture));
                            xml.WriteEndElement();
                            break;
                    }
                    progress.Done++;
                    // bgWorker may be null when the export runs without a worker.
                    if (bgWorker != null && progress.Percent != percent)
                        bgWorker.ReportProgress(percent = progress.Percent);
                }
                // WriteEndDocument closes every open element; disposing flushes the XML into
                // writer before the using block closes it.
                if (xml != null)
                {
                    xml.WriteEndDocument();
                    xml.Dispose();
                }
            }
        }

        /// <summary>
        /// The ADIF fields of a record: CALL, QSO_DATE, TIME_ON, BAND, MODE, FREQ (MHz),
        /// GRIDSQUARE, DXCC and RST_RCVD (the SNR); empty values are left out.
        /// </summary>
        private static IEnumerable<KeyValuePair<string, string>> AdifFields(DecodeRecord record)
        {
            // UnixTime counts seconds from 1970 UTC: 86400 gives QSO_DATE 19700102 and TIME_ON
            // 000000.
            DateTime utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(record.UnixTime);
            // Only the digits are kept and read as hertz: "14,074,000" becomes FREQ 14.074000.
            string digits = new string(record.Frequency.Where(char.IsDigit).ToArray());
            var fields = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("CALL", record.Callsign),
                new KeyValuePair<string, string>("QSO_DATE", utc.ToString("yyyyMMdd", CultureInfo.InvariantCulture)),
                new KeyValuePair<string, string>("TIME_ON", utc.ToString("HHmmss", CultureInfo.InvariantCulture)),
                new KeyValuePair<string, string>("BAND", record.Band.ToUpperInvariant()),
                new KeyValuePair<string, string>("MODE", record.Mode),
                new KeyValuePair<string, string>("FREQ", digits.Length == 0 ? string.Empty : (long.Parse(digits, CultureInfo.InvariantCulture) / 1e6).ToString("0.000000", CultureInfo.InvariantCulture)),
                new KeyValuePair<string, string>("GRIDSQUARE", record.Grid),
                new KeyValuePair<string, string>("DXCC", record.DxccId.ToString(CultureInfo.InvariantCulture)),
                new KeyValuePair<string, string>("RST_RCVD", record.Snr.ToString(CultureInfo.InvariantCulture))
            };
            // DXCC and RST_RCVD are numbers and so always stay in the list.
            return fields.Where(f => f.Value.Length > 0);
        }

        private void Report(string text)
        {
            _hub.Publish(new StatusChangedMessage { Pane = 6, Text = text });
        }
    }
}
