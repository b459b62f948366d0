/*
 * Builds a report with two empty conditions and Server column widths, flattens it with GetFields
 * into a row keyed by column name, and prints each column after the table name. It then fills a
 * new report from that row with SetFields and prints the values read back.
 */
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Reporting;
using PELDEBEX.ServerCluster.Search;
using PELDEBEX.Utils.Common;

// The first command-line argument, when given, becomes the report name; otherwise it is "Servers".
Reporting report = new Reporting { Name = args.Length > 0 ? args[0] : "Servers", AuthorId = Guid.NewGuid() };
report.Conditions = new List<Condition> { new Condition(), new Condition() };
report.Layout = new ReportingLayout { FieldWidths = new SerializableDictionary<ResultType, SerializableDictionary<string, int>>() };
report.Layout.FieldWidths[ResultType.Server] = new SerializableDictionary<string, int> { ["Name"] = 200, ["Status"] = 80 };

Dictionary<string, object> row = report.GetFields();
foreach (KeyValuePair<string, object> column in row)
	Console.WriteLine(report.TableName + "." + column.Key + " = " + column.Value);

Reporting loaded = new Reporting();
loaded.SetFields(row);
// Prints 200 for the Name width if the layout came back through the row intact.
Console.WriteLine(loaded.Name + ": " + loaded.Conditions.Count + " conditions, owner " + loaded.OwnerId + ", Name width " + loaded.Layout.FieldWidths[ResultType.Server]["Name"]);
