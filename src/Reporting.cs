/*
 * Defines a report item whose plain fields and three XML-serialized objects are tagged with names
 * from Constants.Reporting. The condition list, search options and layout are kept as objects in
 * memory. Private string properties carry their field tags and convert them to and from XML
 * through XmlDataClass on every read or write. The constructor moves all three timestamps off the
 * default DateTime value, and OwnerId exposes the author as the owner for IOwnerItem.
 */
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.ServerCluster.Search;
using System.Data.SqlTypes;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.ServerCluster.Reporting
{
	[ItemAttribute(Constants.ReportingTable, true)]
	[Serializable]
	public class Reporting : ObjectBase, IOwnerItem
	{
		[FieldAttribute(Constants.Reporting.AuthorId)]
		private Guid m_authorId;
		[FieldAttribute(Constants.Reporting.CreatedOn)]
		private DateTime m_createdOn;
		[FieldAttribute(Constants.Reporting.Description)]
		private string m_description;
		[FieldAttribute(Constants.Reporting.LastRunOn)]
		private DateTime m_lastRunOn;
		[FieldAttribute(Constants.Reporting.ModifiedOn)]
		private DateTime m_modifiedOn;
		[FieldAttribute(Constants.Reporting.Name)]
		private string m_name;

		/// <summary>
		/// These three have no field tag of their own; their tagged forms are ConditionsString,
		/// OptionsString and LayoutString below, so replacing an object changes the XML returned on
		/// the next read.
		/// </summary>
		List<Condition> conditions; 
		SearchOptions options;
		ReportingLayout layout;

		public Reporting()
		{
			// SqlDateTime.MinValue is the earliest value SQL Server's datetime type accepts, and
			// the default DateTime lies below that range.
			CreatedOn = SqlDateTime.MinValue.Value;
			ModifiedOn = SqlDateTime.MinValue.Value;
			LastRunOn = SqlDateTime.MinValue.Value;
		}

		public string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}

		public string Description
		{
			get { return m_description; }
			set { m_description = value; }
		}

		public List<Condition> Conditions
		{
			get { return conditions; }
			set { conditions = value; }
		}

		[FieldAttribute(Constants.Reporting.Condition)]
		private string ConditionsString
		{
			get { return XmlDataClass.ToXml(Conditions); }
			set { Conditions = XmlDataClass.FromXml<List<Condition>>(value); }
		}

		public SearchOptions Options
		{
			get { return options; }
			set { options = value; }
		}

		[FieldAttribute(Constants.Reporting.Options)]
		private string OptionsString
		{
			get { return XmlDataClass.ToXml(Options); }
			set { Options = XmlDataClass.FromXml<SearchOptions>(value); }
		}

		public ReportingLayout Layout
		{
			get { return layout; }
			set { layout = value; }
		}

		[FieldAttribute(Constants.Reporting.Layout)]
		private string LayoutString
		{
			get { return XmlDataClass.ToXml(Layout); }
			set { Layout = XmlDataClass.FromXml<ReportingLayout>(value); }
		}

		public DateTime CreatedOn
		{
			get { return m_createdOn; }
			set { m_createdOn = value; }
		}

		public DateTime ModifiedOn
		{
			get { return m_modifiedOn; }
			set { m_modifiedOn = value; }
		}

		public DateTime LastRunOn
		{
			get { return m_lastRunOn; }
			set { m_lastRunOn = value; }
		}

		public Guid AuthorId
		{
			get { return m_authorId; }
			set { m_authorId = value; }
		}


		#region IOwnerItem Members

		/// <summary>
		/// Read-only: changing the owner means setting AuthorId.
		/// </summary>
		public Guid OwnerId
		{
			get { return AuthorId; }
		}

		#endregion
	}

	[Serializable]
	public class ReportingLayout
	{
		/// <summary>
		/// Nested map from a ResultType, then a string key, to an int width.
		/// </summary>
		private SerializableDictionary<ResultType, SerializableDictionary<string, int>> fieldWidths;

		public SerializableDictionary<ResultType, SerializableDictionary<string, int>> FieldWidths
		{
			get { return fieldWidths; }
			set { fieldWidths = value; }
		}
	}
}
