// A stand-in for Crystal Reports (CrystalDecisions) written for this project, because the real library
// can't be had here: only the members the program calls. This file holds the viewer, which renders no
// report but shows, as plain text, what the report was handed.
using System;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms;

/// <summary>Shows its ReportSource as text: the report's name, selection formula, parameters and the
/// database it would read (server, database, user; not the password). Text holds what is shown, and
/// follows the report's later changes.</summary>
public class CrystalReportViewer : UserControl
{
    readonly TextBox page = new TextBox
    {
        Multiline = true,
        ReadOnly = true,
        ScrollBars = ScrollBars.Both,
        WordWrap = false,
        Dock = DockStyle.Fill,
    };
    object source;

    public CrystalReportViewer() => Controls.Add(page);

    public object ReportSource
    {
        get => source;
        set
        {
            if (source is ReportDocument old) old.Changed -= ShowReport;
            source = value;
            if (source is ReportDocument report) report.Changed += ShowReport;
            ShowReport(this, EventArgs.Empty);
        }
    }

    void ShowReport(object sender, EventArgs e)
    {
        Text = Describe(source as ReportDocument);
        page.Text = Text;
    }

    static string Describe(ReportDocument report)
    {
        if (report == null) return "";
        var text = new StringBuilder();
        text.Append("Report: ").Append(report.ReportName).Append("\r\n");
        text.Append("Selection formula: ").Append(report.RecordSelectionFormula).Append("\r\n");
        text.Append("Parameters:").Append(report.Parameters.Count == 0 ? " none" : "").Append("\r\n");
        foreach (var parameter in report.Parameters)
            text.Append("  ").Append(parameter.Key).Append(" = ").Append(parameter.Value).Append("\r\n");
        IConnectionInfo connection = report.DataSourceConnections[0];
        if (connection.ServerName == null)
            text.Append("Database: none set\r\n");
        else
            text.Append("Database: ").Append(connection.DatabaseName)
                .Append(" on server ").Append(connection.ServerName)
                .Append(", user ").Append(connection.UserID).Append("\r\n");
        return text.ToString();
    }
}
