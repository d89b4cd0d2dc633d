/*
 * Defines the leaf and group kinds of the summary trees. Views and sections have a destination
 * file list, and lists and animations have a source file list and a configuration path. Each of
 * the four group nodes holds a collection that takes only its own group and leaf kinds.
 */
namespace Dormebex.BuildingStructures.Interfaces {
using Dormebex.BuildingStructures.Nodes;

	//---------------------------------------------------- nodes

	#region BsView
	public class BsView : SummaryElement {
		/// <summary>
		/// Both constructors make a fresh empty BsFiles, so Destination is non-null until a caller
		/// sets it.
		/// </summary>
		private BsFiles m_files;
		public BsView(string name)              : base(name) {m_files= new BsFiles();}
		public BsView(string name, string uuid) : base(name,uuid) {m_files= new BsFiles();}

		/// <summary>
		/// The setter swaps in a whole collection; readElement uses it to install the files read
		/// from disk.
		/// </summary>
		public BsFiles Destination {get {return m_files;}
			                        set {m_files=value;}}
	}
	#endregion

	#region BsSection

	public class BsSection : SummaryElement {
		private BsFiles m_files;
		public BsSection(string name)              : base(name) {m_files= new BsFiles();}
		public BsSection(string name, string uuid) : base(name,uuid) {m_files= new BsFiles();}

		public BsFiles Destination {get {return m_files;}
			                        set {m_files=value;}}
	}

	#endregion

	#region BsList
	/// <summary>
	/// ConfigurationFile stays null until set.
	/// </summary>
	public class BsList : SummaryElement {
		private BsFiles m_files;
		private string	m_path;

		public BsList(string name)              : base(name) {m_files= new BsFiles();}
		public BsList(string name, string uuid) : base(name,uuid) {m_files= new BsFiles();}

		public BsFiles Source {get {return m_files;}
			                   set {m_files=value;}}

		public string ConfigurationFile {get {return m_path;}
			                             set {m_path=value;}}
	}

	#endregion

	#region BsAnimation

	/// <summary>
	/// Same shape as BsList, but stored in an animation collection.
	/// </summary>
	public class BsAnimation : SummaryElement {
		private BsFiles m_files;
		private string	m_path;
		public BsAnimation(string name)              : base(name) {m_files= new BsFiles();}
		public BsAnimation(string name, string uuid) : base(name,uuid) {m_files= new BsFiles();}

		public BsFiles Source {get {return m_files;}
			                   set {m_files=value;}}

		public string ConfigurationFile {get {return m_path;}
			                             set {m_path=value;}}
	}

	#endregion
}

namespace Dormebex.BuildingStructures.Nodes {
	#region BsViewNode
	/// <summary>
	/// Nodes has no setter, and its collection accepts only BsViewNode and BsView, so a view tree
	/// cannot hold sections or lists.
	/// </summary>
	public class BsViewNode : SummaryElement {
		private BsViewNodeCollection m_nodes;
		public BsViewNode(string name)              : base(name) {m_nodes = new BsViewNodeCollection();}
		public BsViewNode(string name, string uuid) : base(name,uuid) {m_nodes = new BsViewNodeCollection();}

		public BsViewNodeCollection Nodes {get {return m_nodes;}}
	}
	#endregion

	#region BsSectionNode
	/// <summary>
	/// Takes only BsSectionNode and BsSection children.
	/// </summary>
	public class BsSectionNode : SummaryElement {
		private BsSectionNodeCollection m_nodes;
		public BsSectionNode(string name)              : base(name) {m_nodes = new BsSectionNodeCollection();}
		public BsSectionNode(string name, string uuid) : base(name,uuid) {m_nodes = new BsSectionNodeCollection();}

		public BsSectionNodeCollection Nodes {get {return m_nodes;}}
	}

	#endregion

	#region BsListNode
	/// <summary>
	/// Takes only BsListNode and BsList children.
	/// </summary>
	public class BsListNode : SummaryElement {
		private BsListNodeCollection m_nodes;
		public BsListNode(string name)              : base(name) {m_nodes = new BsListNodeCollection();}
		public BsListNode(string name, string uuid) : base(name,uuid) {m_nodes = new BsListNodeCollection();}

		public BsListNodeCollection Nodes {get {return m_nodes;}}
	}

	#endregion

	#region BsAnimationNode
	/// <summary>
	/// Takes only BsAnimationNode and BsAnimation children.
	/// </summary>
	public class BsAnimationNode : SummaryElement {
		private BsAnimationNodeCollection m_nodes;
		public BsAnimationNode(string name)              : base(name) {m_nodes = new BsAnimationNodeCollection();}
		public BsAnimationNode(string name, string uuid) : base(name,uuid) {m_nodes = new BsAnimationNodeCollection();}

		public BsAnimationNodeCollection Nodes {get {return m_nodes;}}
	}

	#endregion
}
