/*
 * Turns an item into a row keyed by column name and back, using reflection over public and
 * non-public instance members that carry FieldAttribute. The table name comes from the class's
 * ItemAttribute. GetFields and SetFields walk the same member list, so a row from one object can
 * fill a new object of the same type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace PELDEBEX.ServerCluster.Object
{
	/// <summary>
	/// Maps the members marked with FieldAttribute onto the columns of the item's table.
	/// </summary>
	[Serializable]
	public abstract class ObjectBase
	{
		private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		public string TableName
		{
			// Throws NullReferenceException when the concrete class has no ItemAttribute.
			get { return GetType().GetCustomAttribute<ItemAttribute>().TableName; }
		}

		public Dictionary<string, object> GetFields()
		{
			Dictionary<string, object> row = new Dictionary<string, object>();
			foreach (MemberInfo member in GetType().GetMembers(Members))
			{
				FieldAttribute field = member.GetCustomAttribute<FieldAttribute>();
				// If two members name the same column, the later one's value overwrites the
				// earlier one.
				if (field != null)
					row[field.ColumnName] = member is FieldInfo info ? info.GetValue(this) : ((PropertyInfo)member).GetValue(this);
			}
			return row;
		}

		public void SetFields(IDictionary<string, object> row)
		{
			foreach (MemberInfo member in GetType().GetMembers(Members))
			{
				FieldAttribute field = member.GetCustomAttribute<FieldAttribute>();
				if (field == null)
					continue;
				// Throws KeyNotFoundException if the row lacks a marked column, and SetValue does
				// no conversion, so each value must already fit the member's type.
				if (member is FieldInfo info)
					info.SetValue(this, row[field.ColumnName]);
				else
					((PropertyInfo)member).SetValue(this, row[field.ColumnName]);
			}
		}
	}
}
