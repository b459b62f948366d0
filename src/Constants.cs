/*
 * Holds the string names that tag stored reporting data: the table name and, in the nested class,
 * one name for each column of a Reporting item.
 */
namespace PELDEBEX.ServerCluster.Reporting
{
	public class Constants
	{
		public const string ReportingTable = "reporting";

		/// <summary>
		/// Each value here equals its constant's own name.
		/// </summary>
		public class Reporting
		{
			public const string Name = "Name";
			public const string Description = "Description";
			public const string Condition = "Condition";
			public const string Options = "Options";
			public const string Layout = "Layout";
			public const string AuthorId = "AuthorId";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedOn = "ModifiedOn";
			public const string LastRunOn = "LastRunOn";
		}
	}
}
