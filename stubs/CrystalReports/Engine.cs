// A stand-in for Crystal Reports (CrystalDecisions) written for this project, because the real library
// can't be had here: only the members the program calls. It renders no report. This file holds the
// report classes, which keep what the program hands them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine;

/// <summary>A report: its selection formula, its parameter values (in the order first set) and the
/// database connection it would read through.</summary>
public class ReportDocument
{
    readonly List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
    string formula = "";

    public ReportDocument() => DataSourceConnections = new DataSourceConnections(OnChanged);

    /// <summary>The report's name: its class name, as the report designs are not here.</summary>
    public string ReportName => GetType().Name;

    public string RecordSelectionFormula { get => formula; set { formula = value ?? ""; OnChanged(); } }

    public DataSourceConnections DataSourceConnections { get; }

    /// <summary>The values given to SetParameterValue; a name set again keeps its place.</summary>
    public ReadOnlyCollection<KeyValuePair<string, object>> Parameters => parameters.AsReadOnly();

    public void SetParameterValue(string name, object value)
    {
        var parameter = new KeyValuePair<string, object>(name, value);
        int i = parameters.FindIndex(p => p.Key == name);
        if (i < 0) parameters.Add(parameter);
        else parameters[i] = parameter;
        OnChanged();
    }

    // Raised on every change, so a viewer that already shows the report shows it as it is now.
    internal event EventHandler Changed;

    void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
}

/// <summary>The base of the typed report classes.</summary>
public class ReportClass : ReportDocument
{
}
