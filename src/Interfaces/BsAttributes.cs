/*
 * Defines the three attribute kinds that nodes and summary elements carry: numbered attributes
 * with a property, user-defined attributes with a string ID, name and unit, and key-value internal
 * attributes.
 */
namespace Dormebex.BuildingStructures.Interfaces {
using System;

	#region BsAttribute
	/// <summary>
	/// Common base so that all kinds share one list type; the converters in the file managers tell
	/// the kinds apart by type tests.
	/// </summary>
	public abstract class BsAttribute {
		protected BsAttribute()	{}
	}

	#endregion

	//---------------------------------------------------------Allplan attributes

	#region BsAllplanAttribute
	public class BsAllplanAttribute : BsAttribute {
		// members
		private int		m_intID;
		private object	m_objValue;
		private string	m_strProperty;

		/// <summary>
		/// The ID can only be set here; Property stays null until assigned.
		/// </summary>
		public BsAllplanAttribute(int ID, object value)	{
			m_intID = ID;
			m_objValue = value;}

		// Allplan properties
		public int    ID       { get { return m_intID;}}
		public object Value    { get { return m_objValue;}
			                     set {m_objValue = value;}}
		public string Property { get { return m_strProperty;}
			                     set {m_strProperty = value;}}

	}

	#endregion

	//--------------------------------------------------------- user defined attributes
	#region BsUserDefinedAttribute

	public class BsUserDefinedAttribute : BsAttribute	{

		// members
		private object	m_value;
		private string	m_ID;
		private string	m_name;
		private string	m_unit;
		private string	m_strProperty;

		/// <summary>
		/// Gets a new Guid string as its ID; Unit starts as "undefined" in both constructors.
		/// </summary>
		public BsUserDefinedAttribute(string name, object value)			{
			m_ID = System.Guid.NewGuid().ToString();
			m_name = name;
			m_value = value;
			m_unit="undefined";}

		/// <summary>
		/// Keeps a given ID, which lets readAttributes restore an attribute with its saved
		/// identity.
		/// </summary>
		public BsUserDefinedAttribute(string id, string name, object value)			{
			m_ID = id;
			m_name = name;
			m_value = value;
			m_unit="undefined";}

		// Allplan properties
		public string Unit     { get { return m_unit;   }
			                     set { m_unit = value;  }}
		public string ID       { get { return m_ID;     }
			                     set { m_ID = value;    }}
		public object Value    { get { return m_value;  }
			                     set { m_value = value; }}
		public string Name     { get { return m_name;   }
			                     set { m_name = value;  }}
		public string Property { get { return m_strProperty;}
			                     set {m_strProperty = value;}}

	}

	#endregion

	//-------------------------------------------------------------internal properties

	#region BsInternalAttribute

	public class BsInternalAttribute : BsAttribute {

		// members
		private object	m_value;
		private string	m_key;

		/// <summary>
		/// Keys are not checked for uniqueness, either here or in the lists that hold these
		/// attributes.
		/// </summary>
		public BsInternalAttribute(string key, object value)	{
			m_key = key;
			m_value = value;
		}

		// Allplan properties
		public object Value  { get { return m_value;}
			                   set {m_value = value;}}
		public string Key    { get { return m_key;}
			                   set {m_key = value;}}

	}
	#endregion	

}
