/*
 * Base of every summary node and leaf, holding a name, a fixed ID, and user-defined and internal
 * attribute lists.
 */
namespace Dormebex.BuildingStructures.Nodes {
using System;

	//-------------------------------------------------------info tree

	#region SummaryElement

	public class SummaryElement {
		private BsInternalAttributes   m_InternalAttributes;
		private BsUserDefinedAttributes m_UserDefinedAttributes;

		private string m_name;
		private string m_uuid;

		/// <summary>
		/// Without an ID a new Guid string is used; readElement passes the saved ID to the other
		/// constructor.
		/// </summary>
		protected SummaryElement(string name)                { initialize(name, System.Guid.NewGuid().ToString());	}
		protected SummaryElement(string name, string uuid)   { initialize(name, uuid);						}

		private void initialize(string name, string uuid) {
			m_name = name; m_uuid = uuid;

			m_InternalAttributes    = new BsInternalAttributes   ();
			m_UserDefinedAttributes = new BsUserDefinedAttributes();
		}

		// Allplan properties
		public string Name { get { return m_name;}
			                 set {m_name = value;}}
		/// <summary>
		/// Read-only, so a loaded element keeps its saved ID.
		/// </summary>
		public string ID   { get { return m_uuid;}}

		// different collections
		public BsUserDefinedAttributes UserDefinedAttributes {get {return m_UserDefinedAttributes;}
			                                                  set {m_UserDefinedAttributes=value;}}
		public BsInternalAttributes    InternalAttributes    {get {return m_InternalAttributes;}
			                                                  set {m_InternalAttributes=value;}}

	} 

	#endregion
}
