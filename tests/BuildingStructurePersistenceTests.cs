/*
 * Checks that a BuildingStructure written to XML reads back as the same tree and that failed reads
 * leave an existing tree untouched. The round-trip test builds a five-deep chain plus a
 * user-defined sibling and fills every node with fill. It then compares the written tree with the
 * read one using assertSame, which recurses through children and AttributeAssert. The failure test
 * feeds read a missing file, a truncated file and one naming an unknown node kind. It also
 * contrasts BuildingStructure.write, which throws for a missing folder, with BS_FileManager, which
 * returns codes.
 */
namespace Dormebex.Tests {
	using System.IO;
	using Xunit;
	using Dormebex.BuildingStructures.Nodes;
	using Dormebex.BuildingStructures.Interfaces;
	using Dormebex.BuildingStructures.FileManager;

	public class BuildingStructurePersistenceTests {
		/// <summary>
		/// xUnit creates a new class instance for each test, so each test gets its own fresh temp
		/// folder with the "dormebex" prefix.
		/// </summary>
		private string m_folder = Directory.CreateTempSubdirectory("dormebex").FullName;

		/// <summary>
		/// With value 2 a node gets file 2, document "&lt;name&gt;.pdf", Allplan ID and value 2,
		/// user-defined height 2.5 in "m" and internal key "v2".
		/// </summary>
		private static void fill(BsNode node, int value) {
			node.Files.Add(value);
			node.Documents.Add(node.Name + ".pdf");
			// All three attribute kinds go into each of the three lists, so read must keep mixed
			// kinds in their original order within each list.
			BsAttributes[] lists = {node.AllplanAttributes, node.UserDefinedAttributes, node.InternalAttributes};
			foreach (BsAttributes list in lists) {
				BsAllplanAttribute allplan = new BsAllplanAttribute(value, value);
				allplan.Property = "p";
				list.Add(allplan);
				BsUserDefinedAttribute userDefined = new BsUserDefinedAttribute("height", value + 0.5);
				userDefined.Unit = "m";
				list.Add(userDefined);
				list.Add(new BsInternalAttribute("key", "v" + value));
			}
		}

		private static void assertSame(BsNode expected, BsNode actual) {
			Assert.Equal(expected.GetType(), actual.GetType());
			Assert.Equal(expected.Name, actual.Name);
			Assert.Equal(expected.Files.Count, actual.Files.Count);
			for (int i = 0; i < expected.Files.Count; i++) Assert.Equal(expected.Files[i], actual.Files[i]);
			Assert.Equal(expected.Documents.Count, actual.Documents.Count);
			for (int i = 0; i < expected.Documents.Count; i++) Assert.Equal(expected.Documents[i], actual.Documents[i]);
			AttributeAssert.Equal(expected.AllplanAttributes, actual.AllplanAttributes);
			AttributeAssert.Equal(expected.UserDefinedAttributes, actual.UserDefinedAttributes);
			AttributeAssert.Equal(expected.InternalAttributes, actual.InternalAttributes);
			Assert.Equal(expected.Nodes.Count, actual.Nodes.Count);
			for (int i = 0; i < expected.Nodes.Count; i++) {
				// Child IDs are compared, so read must restore IDs rather than mint new ones.
				Assert.Equal(expected.Nodes[i].ID, actual.Nodes[i].ID);
				// The restored child's Parent must be the restored node itself, so read has to
				// rebuild parent links.
				Assert.Same(actual, actual.Nodes[i].Parent);
				assertSame(expected.Nodes[i], actual.Nodes[i]);
			}
		}

		[Fact]
		public void WriteAndReadRestoreTheTree() {
			BuildingStructure root = new BuildingStructure("root");
			BsNode[] chain = {new BsSite("site"), new BsConstruction("construction"), new BsBuilding("building"), new BsStorey("storey"), new BsStoreyPart("part")};
			BsNode parent = root;
			for (int i = 0; i < chain.Length; i++) {
				parent.Nodes.Add(chain[i]);
				fill(chain[i], i);
				parent = chain[i];
			}
			root.Nodes.Add(new BsUserDefinedNode("user"));
			fill(root, 9);
			string path = Path.Combine(m_folder, "building.xml");
			Assert.Equal(0, root.write(path));

			BuildingStructure read = new BuildingStructure("other");
			// This stale child must be discarded by read; otherwise the child counts in assertSame
			// would differ.
			read.Nodes.Add(new BsSite("old"));
			Assert.Equal(0, read.read(path));
			assertSame(root, read);
		}

		[Fact]
		public void FailuresLeaveTheTreeOrReturnCodes() {
			BuildingStructure root = new BuildingStructure("root");
			BsSite site = new BsSite("site");
			root.Nodes.Add(site);
			string written = Path.Combine(m_folder, "written.xml");
			root.write(written);
			string malformed = Path.Combine(m_folder, "malformed.xml");
			// The unterminated root tag makes the file unparseable.
			File.WriteAllText(malformed, "<DormebexBuildingStructure");
			string missing = Path.Combine(m_folder, "missing.xml");
			string missingFolder = Path.Combine(m_folder, "none", "building.xml");

			BuildingStructure kept = new BuildingStructure("kept");
			BsStorey storey = new BsStorey("storey");
			kept.Nodes.Add(storey);
			// The storey and file 4 are the state that every failed read below must leave in
			// place.
			kept.Files.Add(4);
			Assert.Equal(1, kept.read(missing));
			Assert.Equal(1, kept.read(malformed));
			string unknownKind = Path.Combine(m_folder, "unknown.xml");
			// Each occurrence of "BsSite" in the good file is renamed, so the file names a node
			// kind the reader does not know, and read must reject it.
			File.WriteAllText(unknownKind, File.ReadAllText(written).Replace("BsSite", "BsNothing"));
			Assert.Equal(1, kept.read(unknownKind));
			Assert.Equal("kept", kept.Name);
			Assert.Equal(1, kept.Files.Count);
			Assert.Same(storey, kept.Nodes[0]);
			Assert.Equal(1, kept.Nodes.Count);

			// BuildingStructure.write lets the missing-folder exception escape, while the
			// manager's write below reports the same failure as code 2.
			Assert.Throws<DirectoryNotFoundException>(() => root.write(missingFolder));
			BS_FileManager manager = new BS_FileManager();
			Assert.Equal(2, manager.WriteDormebexBuildingStructure(missingFolder));
			Assert.Equal(1, manager.ReadDormebexBuildingStructure(missing));
			Assert.Equal(0, manager.ReadDormebexBuildingStructure(written));
			Assert.Equal("root", manager.BuildingStructure.Root.Name);
			// The site's ID is expected back as the NodeID attribute of the root's first child.
			Assert.Equal(site.ID, manager.BuildingStructure.Root.Nodes[0].NodeID);
		}
	}

	/// <summary>
	/// Compares attribute lists position by position, checking the runtime kind first and then
	/// every field of that kind, so order, kind, ID, name, unit, property, key and value must all
	/// survive a round trip.
	/// </summary>
	static class AttributeAssert {
		public static void Equal(BsAttributes expected, BsAttributes actual) {
			Assert.Equal(expected.Count, actual.Count);
			for (int i = 0; i < expected.Count; i++) {
				Assert.Equal(expected[i].GetType(), actual[i].GetType());
				if (expected[i] is BsAllplanAttribute) {
					BsAllplanAttribute e = (BsAllplanAttribute)expected[i], a = (BsAllplanAttribute)actual[i];
					Assert.Equal(new object[] {e.ID, e.Property, e.Value}, new object[] {a.ID, a.Property, a.Value});
				} else if (expected[i] is BsUserDefinedAttribute) {
					BsUserDefinedAttribute e = (BsUserDefinedAttribute)expected[i], a = (BsUserDefinedAttribute)actual[i];
					Assert.Equal(new object[] {e.ID, e.Name, e.Unit, e.Property, e.Value}, new object[] {a.ID, a.Name, a.Unit, a.Property, a.Value});
				} else {
					BsInternalAttribute e = (BsInternalAttribute)expected[i], a = (BsInternalAttribute)actual[i];
					Assert.Equal(new object[] {e.Key, e.Value}, new object[] {a.Key, a.Value});
				}
			}
		}
	}
}
