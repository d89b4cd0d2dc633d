/*
 * Saves a building-structure node tree to an XML file and loads it back, by turning each node into
 * a serializable record and serializing that with XmlSerializer. write walks the tree through
 * writeNode, which stores each node's class name as its Level. read rebuilds a detached copy
 * through readNode, which re-creates each child from that class name, and moves the copy into the
 * caller's root only after every step has succeeded. The file and attribute helpers are internal
 * and shared with SummaryManager. WriteDormebexBuildingStructure and ReadDormebexBuildingStructure
 * serialize or load the manager's own BuildingStructure without touching any node tree.
 */
namespace Dormebex.BuildingStructures.FileManager {
	using System;
	using System.Xml.Serialization;
	using System.IO;
	using Dormebex.BIMTypes;
	using Dormebex.BuildingStructures.Nodes;
	using Dormebex.BuildingStructures.Interfaces;
	using Dormebex.BuildingStructures.Internal;

	/// <summary>
	/// Summary description for BS_FileManager.
	/// </summary>
	public class BS_FileManager
	{
		/// <summary>
		/// Holds the last structure written or read; write replaces its Root and read replaces the
		/// whole object.
		/// </summary>
		private DormebexBuildingStructure m_BuildingStructure;
		/// <summary>
		/// Stage reached inside WriteDormebexBuildingStructure; it is 0 after a successful write.
		/// </summary>
		private int m_error;

		public BS_FileManager()
		{
			m_BuildingStructure = new DormebexBuildingStructure();
			m_error = 0;
		}

		public DormebexBuildingStructure BuildingStructure {get{return m_BuildingStructure;}}

		/// <summary>
		/// Returns the stage at which it failed: 1 means the serializer could not be built, 2 means
		/// the file could not be opened, 3 means serialization failed, and 0 means success.
		/// Exceptions are reported on the console and never rethrown.
		/// </summary>
		public int WriteDormebexBuildingStructure(string path) {
			
			try {
				m_error = 1;
				XmlSerializer s = new XmlSerializer(typeof(DormebexBuildingStructure));
				m_error = 2;
				using TextWriter w    = new StreamWriter(path);
				m_error = 3;
				s.Serialize(w, m_BuildingStructure);
				m_error = 0;
				w.Close();
				return m_error;
			} catch (System.IO.IOException) {
				System.Console.WriteLine("NBS Write IOException");
				return m_error;
			} catch (System.InvalidOperationException) {
				System.Console.WriteLine("NBS Write InvalidOperationException");
				return m_error;
			} catch (Exception e) {
				System.Console.Write("NBS Write");
				System.Console.Error.Write(e);
				System.Console.WriteLine();
				return m_error;
			}
		}

		/// <summary>
		/// Fills this manager's BuildingStructure from nem_node and its whole subtree and serializes
		/// it. Nothing here catches, so exceptions reach the caller.
		/// </summary>
		public int write(BsNode nem_node, string path) {
			// Root is overwritten, so the manager holds only the tree just written.
			m_BuildingStructure.Root = writeNode(nem_node);
			XmlSerializer s = new XmlSerializer(typeof(DormebexBuildingStructure));
			using TextWriter w	= new StreamWriter(path);
			s.Serialize(w, m_BuildingStructure);
			w.Close();
			return 0;
		}


		/// <summary>
		/// Replaces BuildingStructure only when deserialization succeeds; any exception, a missing
		/// file included, prints a message and returns 1.
		/// </summary>
		public int ReadDormebexBuildingStructure(string path){
			
			try {
				XmlSerializer	s	= new XmlSerializer(typeof(DormebexBuildingStructure));
				using StreamReader	r = new StreamReader(path);
				m_BuildingStructure = (DormebexBuildingStructure)s.Deserialize(r);
				r.Close();
			}
			catch { 
				System.Console.WriteLine("NBS Read");
				return (1);}
			return (0);
		}

		/// <summary>
		/// On success, the read structure is kept in this manager and nem_root takes the saved
		/// root's name, files, documents, attributes and children in place of its own. On any
		/// failure it returns 1 and nem_root is untouched.
		/// </summary>
		public int read(BuildingStructure nem_root, string path){
			try {
				XmlSerializer	s	= new XmlSerializer(typeof(DormebexBuildingStructure));
				using StreamReader	r = new StreamReader(path);
				m_BuildingStructure = (DormebexBuildingStructure)s.Deserialize(r);
				r.Close();
				// The root is always rebuilt as a BuildingStructure, whatever Level was saved for
				// it, and it gets a fresh ID. Only its name and contents are copied below, so
				// nem_root keeps its own ID.
				BuildingStructure saved = new BuildingStructure(m_BuildingStructure.Root.Name);
				// Converting into a detached copy first means that a failure part-way, such as an
				// unknown Level or a null array, reaches the catch before nem_root is changed.
				readNode(m_BuildingStructure.Root, saved);
				nem_root.Nodes.Clear();
				nem_root.Name					= saved.Name;
				nem_root.Files					= saved.Files;
				nem_root.Documents				= saved.Documents;
				nem_root.AllplanAttributes		= saved.AllplanAttributes;
				nem_root.UserDefinedAttributes	= saved.UserDefinedAttributes;
				nem_root.InternalAttributes		= saved.InternalAttributes;
				// Adding through nem_root.Nodes gives each child a parent link to nem_root instead
				// of to the temporary copy.
				for (int i = 0; i < saved.Nodes.Count; i++) nem_root.Nodes.Add(saved.Nodes[i]);
			}
			catch {return (1);}
			return (0);
		}

		/// <summary>
		/// Recurses depth-first. Level holds the bare class name, e.g. "BsStorey", which readNode
		/// turns back into a type, so renaming or moving a node class makes older files unreadable.
		/// </summary>
		private static NBS_Node writeNode(BsNode node) {
			NBS_Node saved = new NBS_Node();
			saved.NodeID	= node.ID;
			saved.Name		= node.Name;
			saved.Level		= node.GetType().Name;
			saved.Nodes		= new NBS_Node[node.Nodes.Count];
			for (int i = 0; i < node.Nodes.Count; i++) saved.Nodes[i] = writeNode(node.Nodes[i]);
			saved.Files		= writeFiles(node.Files);
			saved.Documents	= new string[node.Documents.Count];
			for (int i = 0; i < node.Documents.Count; i++) saved.Documents[i] = node.Documents[i];
			saved.AllplanAttributes		= writeAttributes(node.AllplanAttributes);
			saved.UserDefinedAttributes	= writeAttributes(node.UserDefinedAttributes);
			saved.InternalAttributes	= writeAttributes(node.InternalAttributes);
			return saved;
		}

		/// <summary>
		/// Fills node from saved; each child is created as its saved kind, by class name.
		/// </summary>
		private static void readNode(NBS_Node saved, BsNode node) {
			node.Files = readFiles(saved.Files);
			foreach (string document in saved.Documents) node.Documents.Add(document);
			readAttributes(saved.AllplanAttributes, node.AllplanAttributes);
			readAttributes(saved.UserDefinedAttributes, node.UserDefinedAttributes);
			readAttributes(saved.InternalAttributes, node.InternalAttributes);
			foreach (NBS_Node child in saved.Nodes) {
				// The lookup throws when the name matches no type in the Interfaces namespace of
				// BsNode's assembly, and CreateInstance throws when the class lacks a (name, uuid)
				// constructor. Either way read returns 1.
				Type kind = typeof(BsNode).Assembly.GetType("Dormebex.BuildingStructures.Interfaces." + child.Level, true);
				BsNode childNode = (BsNode)Activator.CreateInstance(kind, new object[] {child.Name, child.NodeID});
				readNode(child, childNode);
				node.Nodes.Add(childNode);
			}
		}

		/// <summary>
		/// Copies the ids in order; an empty collection gives an empty array.
		/// </summary>
		internal static int[] writeFiles(BsFiles files) {
			int[] saved = new int[files.Count];
			for (int i = 0; i < files.Count; i++) saved[i] = files[i];
			return saved;
		}

		/// <summary>
		/// A null array makes the foreach throw; read and SummaryManager.read turn that into a
		/// return of 1.
		/// </summary>
		internal static BsFiles readFiles(int[] saved) {
			BsFiles files = new BsFiles();
			foreach (int file in saved) files.Add(file);
			return files;
		}

		/// <summary>
		/// Converts one attribute list for the file; summary elements use it too.
		/// </summary>
		internal static object[] writeAttributes(BsAttributes attributes) {
			// Keeps each attribute at its index. Anything that is neither an Allplan nor a
			// user-defined attribute is cast to BsInternalAttribute, so any other BsAttribute
			// subclass throws InvalidCastException.
			object[] saved = new object[attributes.Count];
			for (int i = 0; i < attributes.Count; i++) {
				if (attributes[i] is BsAllplanAttribute) {
					BsAllplanAttribute a = (BsAllplanAttribute)attributes[i];
					NBS_AllplanAttribute item = new NBS_AllplanAttribute();
					item.ID = a.ID; item.Property = a.Property; item.Value = a.Value;
					saved[i] = item;
				} else if (attributes[i] is BsUserDefinedAttribute) {
					BsUserDefinedAttribute a = (BsUserDefinedAttribute)attributes[i];
					NBS_UserDefinedAttribute item = new NBS_UserDefinedAttribute();
					item.ID = a.ID; item.Name = a.Name; item.Unit = a.Unit; item.Property = a.Property; item.Value = a.Value;
					saved[i] = item;
				} else {
					BsInternalAttribute a = (BsInternalAttribute)attributes[i];
					NBS_InternalAttribute item = new NBS_InternalAttribute();
					item.Key = a.Key; item.Value = a.Value;
					saved[i] = item;
				}
			}
			return saved;
		}

		/// <summary>
		/// Adds the saved attributes to the given list, each as its own kind.
		/// </summary>
		internal static void readAttributes(object[] saved, BsAttributes attributes) {
			foreach (object item in saved) {
				if (item is NBS_AllplanAttribute) {
					NBS_AllplanAttribute a = (NBS_AllplanAttribute)item;
					// The ID goes in through the constructor because BsAllplanAttribute.ID has no
					// setter.
					BsAllplanAttribute attribute = new BsAllplanAttribute(a.ID, a.Value);
					attribute.Property = a.Property;
					attributes.Add(attribute);
				} else if (item is NBS_UserDefinedAttribute) {
					NBS_UserDefinedAttribute a = (NBS_UserDefinedAttribute)item;
					// The three-argument constructor keeps the saved ID instead of making a new
					// Guid; Unit is then overwritten from the file.
					BsUserDefinedAttribute attribute = new BsUserDefinedAttribute(a.ID, a.Name, a.Value);
					attribute.Unit = a.Unit; attribute.Property = a.Property;
					attributes.Add(attribute);
				} else {
					// Any other item type throws InvalidCastException here.
					NBS_InternalAttribute a = (NBS_InternalAttribute)item;
					attributes.Add(new BsInternalAttribute(a.Key, a.Value));
				}
			}
		}

	}
}
