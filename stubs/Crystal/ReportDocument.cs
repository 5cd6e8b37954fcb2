// Stand-in for SAP Crystal Reports' ReportDocument (CrystalDecisions.CrystalReports.Engine), whose runtime and
// .rpt layouts can't be had here. It keeps what a report is given - its file's name, its parameter values and
// the data it prints - for the CrystalReportViewer stand-in to show; it lays nothing out.
using System;
using System.Collections.Generic;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : IDisposable
    {
        internal readonly List<KeyValuePair<string, object>> Parameters = new List<KeyValuePair<string, object>>();
        internal DataSet Data;

        public string FileName { get; private set; } = string.Empty;

        public void Load(string filename) { FileName = filename; }

        public void SetDataSource(DataSet dataSet) { Data = dataSet; }

        public void SetParameterValue(string name, object val)
        {
            Parameters.RemoveAll(p => p.Key == name);
            Parameters.Add(new KeyValuePair<string, object>(name, val));
        }

        public void Close() { Data = null; }

        public void Dispose() { Close(); }
    }
}
