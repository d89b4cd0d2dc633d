/*
 * Checks that a BsSummary written to XML reads back with all four collections intact: views,
 * sections, lists and animations. Groups can nest, leaves carry file ids and configuration files,
 * and both carry attributes. assertSame recurses through groups and compares leaves with
 * assertFiles, while attributes go through AttributeAssert from the building tests. The failure
 * test expects code 1 from reads of missing, truncated or wrongly typed files and from a write
 * with an unwritable value. In every case the summary's existing elements or the manager's Summary
 * object must stay as they were.
 */
namespace Dormebex.Tests {
	using System.IO;
	using Xunit;
	using Dormebex.BuildingStructures.Nodes;
	using Dormebex.BuildingStructures.Interfaces;
	using Dormebex.BuildingStructures.FileManager;

	public class SummaryPersistenceTests {
		private string m_folder = Directory.CreateTempSubdirectory("dormebex").FullName;

		/// <summary>
		/// Adds one user-defined and one internal attribute whose names come from the element's
		/// name ("front" gets "u-front" = 1.5 and "k-front" = 7) and returns the element so it can
		/// be used inline.
		/// </summary>
		private static T attributed<T>(T element) where T : SummaryElement {
			element.UserDefinedAttributes.Add(new BsUserDefinedAttribute("u-" + element.Name, 1.5));
			element.InternalAttributes.Add(new BsInternalAttribute("k-" + element.Name, 7));
			return element;
		}

		/// <summary>
		/// Compares type, name, ID and attributes for every element, then recurses into the
		/// children of group kinds or compares the file ids and configuration file of leaf kinds.
		/// </summary>
		private static void assertSame(SummaryNodeCollection expected, SummaryNodeCollection actual) {
			Assert.Equal(expected.Count, actual.Count);
			for (int i = 0; i < expected.Count; i++) {
				SummaryElement e = expected[i], a = actual[i];
				Assert.Equal(e.GetType(), a.GetType());
				Assert.Equal(new object[] {e.Name, e.ID}, new object[] {a.Name, a.ID});
				AttributeAssert.Equal(e.UserDefinedAttributes, a.UserDefinedAttributes);
				AttributeAssert.Equal(e.InternalAttributes, a.InternalAttributes);
				if (e is BsViewNode) assertSame(((BsViewNode)e).Nodes, ((BsViewNode)a).Nodes);
				if (e is BsSectionNode) assertSame(((BsSectionNode)e).Nodes, ((BsSectionNode)a).Nodes);
				if (e is BsListNode) assertSame(((BsListNode)e).Nodes, ((BsListNode)a).Nodes);
				if (e is BsAnimationNode) assertSame(((BsAnimationNode)e).Nodes, ((BsAnimationNode)a).Nodes);
				if (e is BsView) assertFiles(((BsView)e).Destination, ((BsView)a).Destination);
				if (e is BsSection) assertFiles(((BsSection)e).Destination, ((BsSection)a).Destination);
				if (e is BsList) {
					assertFiles(((BsList)e).Source, ((BsList)a).Source);
					Assert.Equal(((BsList)e).ConfigurationFile, ((BsList)a).ConfigurationFile);
				}
				if (e is BsAnimation) {
					assertFiles(((BsAnimation)e).Source, ((BsAnimation)a).Source);
					Assert.Equal(((BsAnimation)e).ConfigurationFile, ((BsAnimation)a).ConfigurationFile);
				}
			}
		}

		/// <summary>
		/// The comparison is by position, so the order of ids matters.
		/// </summary>
		private static void assertFiles(BsFiles expected, BsFiles actual) {
			Assert.Equal(expected.Count, actual.Count);
			for (int i = 0; i < expected.Count; i++) Assert.Equal(expected[i], actual[i]);
		}

		[Fact]
		public void WriteAndReadRestoreTheFourCollections() {
			BsSummary summary = new BsSummary();
			BsViewNode views = attributed(new BsViewNode("views"));
			BsViewNode nested = new BsViewNode("nested");
			BsView front = attributed(new BsView("front"));
			// Ids 3 then 1 are added out of order, so a reader that sorted them would fail
			// assertFiles.
			front.Destination.Add(3);
			front.Destination.Add(1);
			nested.Nodes.Add(front);
			views.Nodes.Add(nested);
			views.Nodes.Add(new BsView("side"));
			summary.ViewNodes.Add(views);
			summary.ViewNodes.Add(new BsView("top"));
			BsSection section = new BsSection("cut");
			section.Destination.Add(5);
			summary.SectionNodes.Add(section);
			summary.SectionNodes.Add(new BsSectionNode("sections"));
			BsListNode lists = new BsListNode("lists");
			BsList list = attributed(new BsList("rooms"));
			list.Source.Add(2);
			list.ConfigurationFile = "rooms.cfg";
			lists.Nodes.Add(list);
			summary.ListNodes.Add(lists);
			BsAnimationNode animations = new BsAnimationNode("animations");
			BsAnimation walk = new BsAnimation("walk");
			walk.Source.Add(8);
			walk.ConfigurationFile = "walk.cfg";
			animations.Nodes.Add(walk);
			summary.AnimationNodes.Add(animations);
			string path = Path.Combine(m_folder, "summary.xml");
			Assert.Equal(0, summary.write(path));

			BsSummary read = new BsSummary();
			// This stale view must be replaced by read, or the ViewNodes counts would differ.
			read.ViewNodes.Add(new BsView("old"));
			Assert.Equal(0, read.read(path));
			assertSame(summary.ViewNodes, read.ViewNodes);
			assertSame(summary.SectionNodes, read.SectionNodes);
			assertSame(summary.ListNodes, read.ListNodes);
			assertSame(summary.AnimationNodes, read.AnimationNodes);
		}

		[Fact]
		public void FailedReadsKeepWhatWasThere() {
			string malformed = Path.Combine(m_folder, "malformed.xml");
			File.WriteAllText(malformed, "<DormebexSummary");
			BsSummary summary = new BsSummary();
			BsView view = new BsView("kept");
			summary.ViewNodes.Add(view);
			summary.ListNodes.Add(new BsList("list"));
			Assert.Equal(1, summary.read(Path.Combine(m_folder, "missing.xml")));
			Assert.Equal(1, summary.read(malformed));
			string wrongKind = Path.Combine(m_folder, "wrongkind.xml");
			new BsSummary().write(wrongKind);
			// Turns an empty summary file into one whose view collection holds a section leaf. The
			// replacement only takes effect if the writer emits ViewNodes exactly as "<ViewNodes
			// />".
			File.WriteAllText(wrongKind, File.ReadAllText(wrongKind).Replace("<ViewNodes />", "<ViewNodes><Node xsi:type=\"NSUM_SectionLeaf\"><Destination /></Node></ViewNodes>"));
			Assert.Equal(1, summary.read(wrongKind));
			// The same view object is still there, so a failed read does not rebuild the
			// collections.
			Assert.Same(view, summary.ViewNodes[0]);
			Assert.Equal(1, summary.ListNodes.Count);

			BsView unwritable = new BsView("plan");
			// The test expects write to report 1 for this Uri-valued attribute instead of
			// throwing.
			unwritable.InternalAttributes.Add(new BsInternalAttribute("link", new System.Uri("http://localhost/plan")));
			summary.ViewNodes.Add(unwritable);
			Assert.Equal(1, summary.write(Path.Combine(m_folder, "unwritable.xml")));

			SummaryManager manager = new SummaryManager();
			Dormebex.BIMTypes.DormebexSummary kept = manager.Summary;
			Assert.Equal(1, manager.ReadDormebexSummary(malformed));
			// After a failed read the manager still holds the very same Summary object.
			Assert.Same(kept, manager.Summary);
		}
	}
}
