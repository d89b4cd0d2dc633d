/*
 * Typed lists for summary trees, one per summary kind, sharing an ArrayList-backed base whose Add
 * is protected.
 */
namespace Dormebex.BuildingStructures.Nodes {
using Dormebex.BuildingStructures.Interfaces;

	#region SummaryNodeCollection

	public class SummaryNodeCollection
	{
		private System.Collections.ArrayList listOfElements = new System.Collections.ArrayList();
		public SummaryNodeCollection(){}

		// member handling
		public int Count {get {return listOfElements.Count;}}
		/// <summary>
		/// Returns the base type; callers test for the node or leaf kind.
		/// </summary>
		public SummaryElement this[int index] { get {return (SummaryElement)listOfElements[index];}}

		/// <summary>
		/// Protected, so elements enter only through the subclasses' typed overloads; Remove and
		/// Clear stay open to any element.
		/// </summary>
		protected int  Add(SummaryElement node) {listOfElements.Add (node); return 0;}  
		public    int  Remove(SummaryElement node) {listOfElements.Remove(node); return 0;}
		public    int  Clear() {listOfElements.Clear(); return 0;} 

	}

	#endregion SummaryNodeCollection

	#region BsViewNodeCollection

	/// <summary>
	/// Accepts only BsViewNode and BsView, which keeps each view tree to one kind;
	/// SummaryManager.add relies on this to reject mixed kinds when reading.
	/// </summary>
	public class BsViewNodeCollection : SummaryNodeCollection
	{
		public    int  Add(BsViewNode node) {base.Add (node); return 0;}  
		public    int  Add(Dormebex.BuildingStructures.Interfaces.BsView node) {base.Add (node); return 0;}  
	}

	#endregion BsViewNodeCollection

	#region BsSectionNodeCollection

	public class BsSectionNodeCollection : SummaryNodeCollection
	{
		public    int  Add(BsSectionNode node) {base.Add (node); return 0;}  
		public    int  Add(Dormebex.BuildingStructures.Interfaces.BsSection node) {base.Add (node); return 0;}  
	}

	#endregion BsSectionNodeCollection

	#region BsListNodeCollection

	public class BsListNodeCollection : SummaryNodeCollection
	{
		public    int  Add(BsListNode node) {base.Add (node); return 0;}  
		public    int  Add(Dormebex.BuildingStructures.Interfaces.BsList node) {base.Add (node); return 0;}  
	}

	#endregion BsListNodeCollection

	#region BsAnimationNodeCollection

	public class BsAnimationNodeCollection : SummaryNodeCollection
	{
		public    int  Add(BsAnimationNode node) {base.Add (node); return 0;}  
		public    int  Add(Dormebex.BuildingStructures.Interfaces.BsAnimation node) {base.Add (node); return 0;}  
	}

	#endregion BsAnimationNodeCollection
}
