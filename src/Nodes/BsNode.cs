/*
 * Base of the building tree: each node has a name, a fixed ID, a child list, file ids, documents,
 * three attribute lists, a parent link and a level fixed by its class.
 */
namespace Dormebex.BuildingStructures.Nodes {
using System;
using Dormebex.BuildingStructures.Interfaces;
using Dormebex.BuildingStructures.Internal;

//-------------------------------------------------------info tree

	public class RefKey {
		/// <summary>
		/// Public base that lets the RefKey setter take an internalParent, whose class is internal,
		/// through a public signature.
		/// </summary>
		public RefKey() {}
	}

	public class BsNode
	{
		private BsNodes	m_nodes;
		private BsFiles m_files;
		private	BsDocuments m_Documents;
		private BsInternalAttributes	m_InternalAttributes;
		private BsAllplanAttributes		m_AllplanAttributes;
		private BsUserDefinedAttributes m_UserDefinedAttributes;

		/// <summary>
		/// Starts out pointing at the node itself, so a node never added to a list reports itself
		/// as its Parent, not null.
		/// </summary>
		private internalParent			m_baseParent;
		private internalType			m_NodeType;

		private string		m_name;
		private string		m_uuid;


		/// <summary>
		/// Without an ID a new Guid string is used; read passes the saved ID to the other
		/// constructor.
		/// </summary>
		protected BsNode(string name)				{	initialize(name, System.Guid.NewGuid().ToString());	  }	
		protected BsNode(string name, string uuid)	{	initialize(name, uuid);	}	

		private void initialize(string name, string uuid) {
			m_name		= name;
			m_uuid		= uuid; 

			m_files		= new BsFiles();
			m_Documents	= new BsDocuments();

			m_InternalAttributes    = new BsInternalAttributes   ();
			m_AllplanAttributes     = new BsAllplanAttributes    ();
			m_UserDefinedAttributes = new BsUserDefinedAttributes();

			m_baseParent	= new internalParent(this);
			// GetType already returns the derived class inside a base constructor, so the level
			// reflects the concrete kind.
			m_NodeType		= new internalType(this);

			m_nodes		= new BsNodes(this);
		}

		// Allplan properties
		public BsNode Parent { get { return m_baseParent.Node;}}

		// Allplan properties
		public RefKey RefKey {set {m_baseParent = (internalParent)value;}}

		// Allplan properties
		public string Name { get { return m_name;}
			                 set {m_name = value;}}
		/// <summary>
		/// Has no setter, so BuildingStructure.read keeps the root's own ID.
		/// </summary>
		public string ID   { get { return m_uuid;}}

		// subnodes
		public BsNodes Nodes			{ get { return m_nodes;}}
		/// <summary>
		/// The setters replace whole collections, as read does when it copies a loaded tree into
		/// the root.
		/// </summary>
		public BsFiles Files			{get {return m_files;}
			                             set {m_files=value;}}
		public BsDocuments Documents	{ get {return m_Documents;}
			                              set {m_Documents=value;}}

		// different collections
		public BsUserDefinedAttributes UserDefinedAttributes {get {return m_UserDefinedAttributes;}
			                                            set {m_UserDefinedAttributes=value;}}
		public BsAllplanAttributes AllplanAttributes         {get {return m_AllplanAttributes;}
			                                            set {m_AllplanAttributes=value;}}
		public BsInternalAttributes InternalAttributes       {get {return m_InternalAttributes;}
			                                            set {m_InternalAttributes=value;}}

		// node level specific
		public bool IsSite              {get {return m_NodeType.IsSite;}}
		public bool IsUserDefined       {get {return m_NodeType.IsUserDefined;}}
		public bool IsBuildingStructure {get {return m_NodeType.IsBuildingStructure;}}
		public bool IsConstruction      {get {return m_NodeType.IsConstruction;}}
		public bool IsBuilding          {get {return m_NodeType.IsBuilding;}}
		public bool IsStorey			{get {return m_NodeType.IsStorey;}}
		public bool IsStoreyPart		{get {return m_NodeType.IsStoreyPart;}}

	}
}
