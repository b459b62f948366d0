/*
 * Checks that the row GetFields takes from a report rebuilds it through SetFields on a new
 * instance. The name, owner, condition count, a null Options value and the nested column widths
 * must all come back, including an empty inner dictionary. It also pins the table name and a
 * column count of nine.
 */
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Search;
using PELDEBEX.Utils.Common;
using Xunit;

namespace PELDEBEX.ServerCluster.Reporting.Tests
{
	public class ReportingTest
	{
		[Fact]
		public void RowReadsBackIntoNewReport()
		{
			Reporting report = new Reporting { Name = "Overdue", AuthorId = Guid.NewGuid() };
			report.Conditions = new List<Condition> { new Condition(), new Condition() };
			report.Layout = new ReportingLayout { FieldWidths = new SerializableDictionary<ResultType, SerializableDictionary<string, int>>() };
			report.Layout.FieldWidths[ResultType.Service] = new SerializableDictionary<string, int>();
			report.Layout.FieldWidths[ResultType.Server] = new SerializableDictionary<string, int> { ["Name"] = 120 };

			Dictionary<string, object> row = report.GetFields();
			Reporting loaded = new Reporting();
			loaded.SetFields(row);

			Assert.Equal("reporting", report.TableName);
			Assert.Equal(9, row.Count);
			Assert.Equal("Overdue", loaded.Name);
			Assert.Equal(report.AuthorId, loaded.OwnerId);
			Assert.Equal(2, loaded.Conditions.Count);
			// Options is never set on the source report, so null must survive the round trip.
			Assert.Null(loaded.Options);
			Assert.Equal(120, loaded.Layout.FieldWidths[ResultType.Server]["Name"]);
			// The empty Service dictionary must come back present and empty, since indexing a
			// missing key would throw.
			Assert.Empty(loaded.Layout.FieldWidths[ResultType.Service]);
		}
	}
}
