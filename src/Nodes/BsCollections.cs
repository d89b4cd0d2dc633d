/*
 * Provides the list types inside each building node: child nodes, integer file ids, document
 * strings and three attribute lists. Each is backed by an ArrayList, which keeps insertion order
 * and allows duplicates.
 */
namespace Dormebex.BuildingStructures.Nodes {
using Dormebex.BuildingStructures.Interfaces;
using Dormebex.BuildingStructures.Internal;

	/// <summary>
	/// Child list of one node; the owner is fixed at construction and becomes the parent of each
	/// node added.
	/// </summary>
	public class BsNodes	{
		// members
		private System.Collections.ArrayList listOfElements = new System.Collections.ArrayList();
		private BsNode				m_parent;
		private internalNodeTypes	m_internalTypes;

		// constructors
		public BsNodes(BsNode parent)		{m_parent = parent;m_internalTypes = new internalNodeTypes(m_parent);}


		// member handling
		public int Count {get {return listOfElements.Count;}}
		public BsNode this[int index] { get {return (BsNode)listOfElements[index];}}

		/// <summary>
		/// Gives the added node a new parent link to this list's owner, so its Parent returns the
		/// owner. The level check's result is not used, so the node is always added and Add always
		/// returns 0.
		/// </summary>
		public int Add(BsNode node) {
			internalParent iPar = new internalParent(m_parent);
			m_internalTypes.AddChild(m_parent, node);
			listOfElements.Add (node);

			// set parent of new node;
			node.RefKey = iPar;
			return 0;
		}  

		/// <summary>
		/// The removed node keeps its parent link. Emptying the list resets the settled child
		/// level, so a new first child can fix it again.
		/// </summary>
		public int Remove(BsNode node) {
			listOfElements.Remove(node);
			if (listOfElements.Count==0) m_internalTypes.clear();
			return (0);
		}

		public int Clear() {
			listOfElements.Clear();
			m_internalTypes.clear();
			return (0);
		}
	}

	/// <summary>
	/// Removing an id takes out only its first occurrence; a missing id is ignored.
	/// </summary>
	public class BsFiles {
		private System.Collections.ArrayList listOfFiles = new System.Collections.ArrayList();

		public BsFiles()					{}
		public int Count {get {return listOfFiles.Count;}}
		/// <summary>
		/// Unboxes the stored int.
		/// </summary>
		public int this[int index] { get {return (int)listOfFiles[index];}}

		public int Add(int File) {
			listOfFiles.Add (File);
			return 0;
		}  

		public int Remove(int file) {
			listOfFiles.Remove(file);
			return (0);
		}

		public int Clear() {
			listOfFiles.Clear();
			return (0);
		}
	}

	public class BsDocuments {
		private System.Collections.ArrayList listOfFiles = new System.Collections.ArrayList();

		public BsDocuments()						{}
		public int Count {get {return listOfFiles.Count;}}
		public string this[int index] { get {return (string)listOfFiles[index];}}

		public int Add(string File) {
			listOfFiles.Add (File);
			return 0;
		}  

		public int Remove(string file) {
			listOfFiles.Remove(file);
			return (0);
		}
		public int Clear() {
			listOfFiles.Clear();
			return (0);
		}

	}

	/// <summary>
	/// The protected constructor means only the three named subclasses can be created, though each
	/// of them accepts every BsAttribute kind.
	/// </summary>
	public class BsAttributes {

		// members
		private System.Collections.ArrayList listOfAttributes = new System.Collections.ArrayList();


		// constructors
		protected BsAttributes()							{}

				
		// member handling
		public int Count {get {return listOfAttributes.Count;}}
		public BsAttribute this[int index] { get {return (BsAttribute)listOfAttributes[index];}}

		public int Add(BsAttribute attribute) {
			listOfAttributes.Add (attribute);
			return 0;
		}  

		public int Remove(BsAttribute attribute) {
			listOfAttributes.Remove(attribute);
			return (0);
		}

		public int Clear() {
			listOfAttributes.Clear();
			return (0);
		}
	}

	public class BsUserDefinedAttributes : BsAttributes {

		// constructors
		public BsUserDefinedAttributes()					{}
	}

	public class BsInternalAttributes : BsAttributes {

		// constructors
		public BsInternalAttributes()						{}
	}

	public class BsAllplanAttributes : BsAttributes {

		// constructors
		public BsAllplanAttributes()						{}
	}
}
