/*
 * Saves a BsSummary, which holds four collections of view, section, list and animation trees, to
 * an XML file and loads it back. write turns each SummaryElement into the NSUM schema class of its
 * kind through writeElement, which recurses into child collections, and then serializes the
 * result. read deserializes, rebuilds every element through readElement into a fresh BsSummary,
 * and only then copies the four collections into the caller's summary. The typed add overloads
 * route each element to the Add overload its collection allows, so an element of the wrong kind
 * throws and the read fails. File and attribute conversion is left to BS_FileManager's internal
 * helpers.
 */
namespace Dormebex.BuildingStructures.FileManager {
	using System.Xml.Serialization;
	using System.IO;
	using Dormebex.BIMTypes;
	using Dormebex.BuildingStructures.Nodes;
	using Dormebex.BuildingStructures.Interfaces;
	using Dormebex.BuildingStructures.Internal;

	public class SummaryManager
	{
		/// <summary>
		/// Replaced by a successful ReadDormebexSummary and partly overwritten by write, which sets
		/// its four arrays.
		/// </summary>
		private DormebexSummary m_Summary;

		public SummaryManager()
		{
			m_Summary= new DormebexSummary();
		}

		public DormebexSummary Summary {get{return m_Summary;}}

		/// <summary>
		/// Serializes the current summary to path; StreamWriter creates the file or overwrites an
		/// existing one. Returns 1 when serialization fails.
		/// </summary>
		public int WriteDormebexSummary(string path){
			int ret=0;
			XmlSerializer s = new XmlSerializer(typeof(DormebexSummary));
			// The writer is opened outside the try, so a bad path throws to the caller instead of
			// returning 1.
			TextWriter w    = new StreamWriter(path);
			
			try { s.Serialize(w, m_Summary); }
			catch {ret = 1;}
			
			w.Close();
			return ret;
		}

		/// <summary>
		/// Returns 1 on any exception, a missing file included, and then leaves Summary as it was.
		/// </summary>
		public int ReadDormebexSummary(string path){
			try {
				XmlSerializer	s	= new XmlSerializer(typeof(DormebexSummary));
				using StreamReader	r = new StreamReader(path);
				m_Summary = (DormebexSummary)s.Deserialize(r);
				r.Close();
			}
			catch {return (1);}
			return (0);
		}

		/// <summary>
		/// Fills this manager's Summary from the four collections of summary, whole node trees
		/// included, and writes it with WriteDormebexSummary.
		/// </summary>
		public int write(BsSummary summary, string path) {
			m_Summary.ViewNodes			= writeElements(summary.ViewNodes);
			m_Summary.SectionNodes		= writeElements(summary.SectionNodes);
			m_Summary.ListNodes			= writeElements(summary.ListNodes);
			m_Summary.AnimationNodes	= writeElements(summary.AnimationNodes);
			return WriteDormebexSummary(path);
		}

		/// <summary>
		/// Reads with ReadDormebexSummary and, only when the whole file converts, replaces the four
		/// collections of summary. On any failure it returns 1 and summary is untouched.
		/// </summary>
		public int read(BsSummary summary, string path) {
			// From here on m_Summary holds the file's contents, even if the conversion below
			// fails.
			if (ReadDormebexSummary(path) != 0) return (1);
			BsSummary saved = new BsSummary();
			// A null array in the file, an unknown node type or a child of the wrong kind throws
			// inside this block and returns 1.
			try {
				foreach (NSUM_Node node in m_Summary.ViewNodes) add(saved.ViewNodes, readElement(node));
				foreach (NSUM_Node node in m_Summary.SectionNodes) add(saved.SectionNodes, readElement(node));
				foreach (NSUM_Node node in m_Summary.ListNodes) add(saved.ListNodes, readElement(node));
				foreach (NSUM_Node node in m_Summary.AnimationNodes) add(saved.AnimationNodes, readElement(node));
			}
			catch {return (1);}
			// The collections are cleared only after every element has converted. The saved
			// elements are re-added rather than the collections swapped, because the four
			// BsSummary properties have no setters.
			summary.ViewNodes.Clear();
			summary.SectionNodes.Clear();
			summary.ListNodes.Clear();
			summary.AnimationNodes.Clear();
			for (int i = 0; i < saved.ViewNodes.Count; i++) add(summary.ViewNodes, saved.ViewNodes[i]);
			for (int i = 0; i < saved.SectionNodes.Count; i++) add(summary.SectionNodes, saved.SectionNodes[i]);
			for (int i = 0; i < saved.ListNodes.Count; i++) add(summary.ListNodes, saved.ListNodes[i]);
			for (int i = 0; i < saved.AnimationNodes.Count; i++) add(summary.AnimationNodes, saved.AnimationNodes[i]);
			return (0);
		}

		/// <summary>
		/// Keeps collection order; an empty collection gives an empty array.
		/// </summary>
		private static NSUM_Node[] writeElements(SummaryNodeCollection elements) {
			NSUM_Node[] nodes = new NSUM_Node[elements.Count];
			for (int i = 0; i < elements.Count; i++) nodes[i] = writeElement(elements[i]);
			return nodes;
		}

		/// <summary>
		/// Writes element as the schema type of its kind.
		/// </summary>
		private static NSUM_Node writeElement(SummaryElement element) {
			// Node kinds are tested before leaf kinds. The last branch casts to BsAnimation, so a
			// SummaryElement of any other type throws InvalidCastException. Leaves never set
			// Nodes, so their Nodes stay null.
			NSUM_Node node;
			if (element is BsViewNode) {
				node = new NSUM_ViewNode();
				node.Nodes = writeElements(((BsViewNode)element).Nodes);
			} else if (element is BsSectionNode) {
				node = new NSUM_SectionNode();
				node.Nodes = writeElements(((BsSectionNode)element).Nodes);
			} else if (element is BsListNode) {
				node = new NSUM_ListNode();
				node.Nodes = writeElements(((BsListNode)element).Nodes);
			} else if (element is BsAnimationNode) {
				node = new NSUM_AnimationNode();
				node.Nodes = writeElements(((BsAnimationNode)element).Nodes);
			} else if (element is BsView) {
				NSUM_ViewLeaf leaf = new NSUM_ViewLeaf();
				leaf.Destination = BS_FileManager.writeFiles(((BsView)element).Destination);
				node = leaf;
			} else if (element is BsSection) {
				NSUM_SectionLeaf leaf = new NSUM_SectionLeaf();
				leaf.Destination = BS_FileManager.writeFiles(((BsSection)element).Destination);
				node = leaf;
			} else if (element is BsList) {
				NSUM_ListLeaf leaf = new NSUM_ListLeaf();
				leaf.Source = BS_FileManager.writeFiles(((BsList)element).Source);
				leaf.ConfigurationFile = ((BsList)element).ConfigurationFile;
				node = leaf;
			} else {
				NSUM_AnimationLeaf leaf = new NSUM_AnimationLeaf();
				leaf.Source = BS_FileManager.writeFiles(((BsAnimation)element).Source);
				leaf.ConfigurationFile = ((BsAnimation)element).ConfigurationFile;
				node = leaf;
			}
			// The shared fields are set after the branch so that each kind gets them once. A
			// SummaryElement has no Allplan attribute list, so only the user-defined and internal
			// lists are written.
			node.NodeID					= element.ID;
			node.Name					= element.Name;
			node.UserDefinedAttributes	= BS_FileManager.writeAttributes(element.UserDefinedAttributes);
			node.InternalAttributes		= BS_FileManager.writeAttributes(element.InternalAttributes);
			return node;
		}

		/// <summary>
		/// Creates the element of the saved kind through its (name, uuid) constructor.
		/// </summary>
		private static SummaryElement readElement(NSUM_Node node) {
			// Each node kind rebuilds its children recursively and adds them through add, which
			// demands the matching node or leaf kind. A plain NSUM_Node falls through to the last
			// branch, whose cast throws InvalidCastException.
			SummaryElement element;
			if (node is NSUM_ViewNode) {
				BsViewNode viewNode = new BsViewNode(node.Name, node.NodeID);
				foreach (NSUM_Node child in node.Nodes) add(viewNode.Nodes, readElement(child));
				element = viewNode;
			} else if (node is NSUM_SectionNode) {
				BsSectionNode sectionNode = new BsSectionNode(node.Name, node.NodeID);
				foreach (NSUM_Node child in node.Nodes) add(sectionNode.Nodes, readElement(child));
				element = sectionNode;
			} else if (node is NSUM_ListNode) {
				BsListNode listNode = new BsListNode(node.Name, node.NodeID);
				foreach (NSUM_Node child in node.Nodes) add(listNode.Nodes, readElement(child));
				element = listNode;
			} else if (node is NSUM_AnimationNode) {
				BsAnimationNode animationNode = new BsAnimationNode(node.Name, node.NodeID);
				foreach (NSUM_Node child in node.Nodes) add(animationNode.Nodes, readElement(child));
				element = animationNode;
			} else if (node is NSUM_ViewLeaf) {
				NSUM_ViewLeaf leaf = (NSUM_ViewLeaf)node;
				BsView view = new BsView(node.Name, node.NodeID);
				// Destination is replaced by a new BsFiles instead of being filled, so the one the
				// constructor made is dropped.
				view.Destination = BS_FileManager.readFiles(leaf.Destination);
				element = view;
			} else if (node is NSUM_SectionLeaf) {
				NSUM_SectionLeaf leaf = (NSUM_SectionLeaf)node;
				BsSection section = new BsSection(node.Name, node.NodeID);
				section.Destination = BS_FileManager.readFiles(leaf.Destination);
				element = section;
			} else if (node is NSUM_ListLeaf) {
				NSUM_ListLeaf leaf = (NSUM_ListLeaf)node;
				BsList list = new BsList(node.Name, node.NodeID);
				list.Source = BS_FileManager.readFiles(leaf.Source);
				list.ConfigurationFile = leaf.ConfigurationFile;
				element = list;
			} else {
				NSUM_AnimationLeaf leaf = (NSUM_AnimationLeaf)node;
				BsAnimation animation = new BsAnimation(node.Name, node.NodeID);
				animation.Source = BS_FileManager.readFiles(leaf.Source);
				animation.ConfigurationFile = leaf.ConfigurationFile;
				element = animation;
			}
			// Both arrays must be non-null, or the foreach in readAttributes throws.
			BS_FileManager.readAttributes(node.UserDefinedAttributes, element.UserDefinedAttributes);
			BS_FileManager.readAttributes(node.InternalAttributes, element.InternalAttributes);
			return element;
		}

		/// <summary>
		/// SummaryNodeCollection.Add is protected, so elements reach a collection only through
		/// these typed overloads. Anything that is not the node kind is cast to the leaf kind; for
		/// example, a BsList sent to a view collection throws InvalidCastException.
		/// </summary>
		private static void add(BsViewNodeCollection elements, SummaryElement element) {
			if (element is BsViewNode) elements.Add((BsViewNode)element); else elements.Add((BsView)element);}
		private static void add(BsSectionNodeCollection elements, SummaryElement element) {
			if (element is BsSectionNode) elements.Add((BsSectionNode)element); else elements.Add((BsSection)element);}
		private static void add(BsListNodeCollection elements, SummaryElement element) {
			if (element is BsListNode) elements.Add((BsListNode)element); else elements.Add((BsList)element);}
		private static void add(BsAnimationNodeCollection elements, SummaryElement element) {
			if (element is BsAnimationNode) elements.Add((BsAnimationNode)element); else elements.Add((BsAnimation)element);}

	}
}
