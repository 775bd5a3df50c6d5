/*
 * Defines the exporter contract and the export formats. The contract covers starting, writing to a
 * file, and exporting records while reporting through a background worker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using static GALNONIX.Common.MiscLibrary.Progress;

public interface IExportService
{
    void Start();
    void ExportToFile(FileInfo fi);
    /// <summary>
    /// Progress is passed by reference, so an implementation may replace the caller's instance and
    /// not just update it.
    /// </summary>
    void ExportRecords(IEnumerable<DecodesHistory.DecodeRecord> bindingList, BackgroundWorker bgWorker, ref GALNONIX.Common.MiscLibrary.Progress progress);
}

namespace DecodesHistory
{
    public enum ExportType
    {
        None,
        Adi,
        Adx,
        Csv,
        Xml,
        Xls,
        Xlsx,
    }
}
