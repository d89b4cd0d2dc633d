/*
 * Holds the four summary collections and reads or writes them through SummaryManager.
 */
namespace Dormebex.BuildingStructures.Interfaces {
using Dormebex.BuildingStructures.Nodes;
using Dormebex.BuildingStructures.FileManager;

	public class BsSummary {
		private BsViewNodeCollection    m_ViewNodes;
		private BsSectionNodeCollection m_SectionNodes;
		private BsListNodeCollection    m_ListNodes;
		private BsAnimationNodeCollection m_AnimationNodes;

		/// <summary>
		/// All four collections exist from construction and have no setters, so SummaryManager.read
		/// refills them in place.
		/// </summary>
		public BsSummary() {
			m_ViewNodes      = new BsViewNodeCollection();
			m_SectionNodes   = new BsSectionNodeCollection();
			m_ListNodes      = new BsListNodeCollection();
			m_AnimationNodes = new BsAnimationNodeCollection();
		}

		/// <summary>
		/// A new manager per call means nothing from the file is kept beyond this summary; read
		/// returns 0 on success and 1 on failure.
		/// </summary>
		public int read(string path) {
			SummaryManager Manager = new SummaryManager();
			return Manager.read(this,path);}
		public int write(string path) {
			SummaryManager Manager = new SummaryManager();
			return Manager.write(this,path);}

		public BsViewNodeCollection    ViewNodes {get { return m_ViewNodes; }}
		public BsSectionNodeCollection SectionNodes {get { return m_SectionNodes; }}
		public BsListNodeCollection    ListNodes {get { return m_ListNodes; }}
		public BsAnimationNodeCollection    AnimationNodes {get { return m_AnimationNodes; }}

	}
}
