/*
 * Builds a sample building tree and a summary in memory, writes each to its own XML file, reads
 * both back into fresh objects and prints what came back. The building tree is a site holding one
 * building with two storeys, and the upper storey holds a storey part. File ids, a document and
 * one attribute of each kind are attached along the way. The summary gets a view group with two
 * views, a list with sources and a config file, and an animation. PrintNode and PrintAttributes
 * walk the building tree; PrintElements walks each summary collection and recurses into group
 * elements.
 */
namespace Dormebex.Example {
	using System;
	using System.IO;
	using Dormebex.BuildingStructures.Nodes;
	using Dormebex.BuildingStructures.Interfaces;

	/// <summary>
	/// Builds a small building structure and summary, writes both, reads them back and prints
	/// what was read.
	/// </summary>
	class Program {
		static void Main(string[] args) {
			// The output folder is the first argument, or the working directory when none is
			// given; both XML files go there and are overwritten by name.
			string folder = args.Length > 0 ? args[0] : ".";

			BuildingStructure structure = new BuildingStructure("Project");
			BsSite site = new BsSite("Site");
			BsBuilding building = new BsBuilding("House");
			BsStorey ground = new BsStorey("Ground floor");
			BsStorey upper = new BsStorey("Upper floor");
			structure.Nodes.Add(site);
			site.Nodes.Add(building);
			building.Nodes.Add(ground);
			building.Nodes.Add(upper);
			upper.Nodes.Add(new BsStoreyPart("Gallery"));
			ground.Files.Add(1);
			ground.Files.Add(2);
			upper.Files.Add(3);
			building.Documents.Add("plans.pdf");
			building.AllplanAttributes.Add(new BsAllplanAttribute(508, "House A"));
			building.UserDefinedAttributes.Add(new BsUserDefinedAttribute("Height", 7.5));
			building.InternalAttributes.Add(new BsInternalAttribute("Revision", 3));

			BsSummary summary = new BsSummary();
			BsViewNode views = new BsViewNode("Views");
			BsView front = new BsView("Front");
			front.Destination.Add(10);
			BsView side = new BsView("Side");
			side.Destination.Add(11);
			views.Nodes.Add(front);
			views.Nodes.Add(side);
			summary.ViewNodes.Add(views);
			BsList list = new BsList("Rooms");
			list.Source.Add(1);
			list.Source.Add(3);
			list.ConfigurationFile = "rooms.cfg";
			summary.ListNodes.Add(list);
			summary.AnimationNodes.Add(new BsAnimation("Walkthrough"));

			string structurePath = Path.Combine(folder, "building.xml");
			string summaryPath = Path.Combine(folder, "summary.xml");
			// The printed write codes are 0 on success, which is what the persistence tests
			// expect.
			Console.WriteLine("BuildingStructure.write: " + structure.write(structurePath));
			Console.WriteLine("BsSummary.write: " + summary.write(summaryPath));

			// The name "empty" is only a placeholder: the persistence test expects read to replace
			// the root's name and children with the file's content.
			BuildingStructure readStructure = new BuildingStructure("empty");
			Console.WriteLine("BuildingStructure.read: " + readStructure.read(structurePath));
			PrintNode(readStructure, "");

			BsSummary readSummary = new BsSummary();
			Console.WriteLine("BsSummary.read: " + readSummary.read(summaryPath));
			// SectionNodes gets nothing above, so its line prints a count of 0 and no elements.
			PrintElements("ViewNodes", readSummary.ViewNodes, "");
			PrintElements("SectionNodes", readSummary.SectionNodes, "");
			PrintElements("ListNodes", readSummary.ListNodes, "");
			PrintElements("AnimationNodes", readSummary.AnimationNodes, "");
		}

		/// <summary>
		/// Prints a node, then its attributes one level deeper, then recurses into its children
		/// with two more spaces, so "Gallery" ends up indented by eight spaces (project, site,
		/// building, storey, part).
		/// </summary>
		static void PrintNode(BsNode node, string indent) {
			Console.Write(indent + node.GetType().Name + " \"" + node.Name + "\" files:");
			for (int i = 0; i < node.Files.Count; i++) Console.Write(" " + node.Files[i]);
			Console.Write(" documents:");
			for (int i = 0; i < node.Documents.Count; i++) Console.Write(" " + node.Documents[i]);
			Console.WriteLine();
			PrintAttributes(node.AllplanAttributes, indent);
			PrintAttributes(node.UserDefinedAttributes, indent);
			PrintAttributes(node.InternalAttributes, indent);
			for (int i = 0; i < node.Nodes.Count; i++) PrintNode(node.Nodes[i], indent + "  ");
		}

		/// <summary>
		/// Dispatches on the attribute's runtime type; anything that is neither an Allplan nor a
		/// user-defined attribute is cast to BsInternalAttribute, so another kind would throw here.
		/// </summary>
		static void PrintAttributes(BsAttributes attributes, string indent) {
			for (int i = 0; i < attributes.Count; i++) {
				BsAttribute a = attributes[i];
				if (a is BsAllplanAttribute) Console.WriteLine(indent + "  Allplan " + ((BsAllplanAttribute)a).ID + " = " + ((BsAllplanAttribute)a).Value);
				else if (a is BsUserDefinedAttribute) Console.WriteLine(indent + "  user-defined " + ((BsUserDefinedAttribute)a).Name + " = " + ((BsUserDefinedAttribute)a).Value);
				else Console.WriteLine(indent + "  internal " + ((BsInternalAttribute)a).Key + " = " + ((BsInternalAttribute)a).Value);
			}
		}

		static void PrintElements(string title, SummaryNodeCollection elements, string indent) {
			Console.WriteLine(indent + title + ": " + elements.Count);
			for (int i = 0; i < elements.Count; i++) {
				SummaryElement e = elements[i];
				Console.Write(indent + "  " + e.GetType().Name + " \"" + e.Name + "\"");
				// Views and sections print their Destination ids, lists and animations their
				// Source ids; group elements match none of these, so files stays null and no ids
				// are printed for them.
				BsFiles files = e is BsView ? ((BsView)e).Destination : e is BsSection ? ((BsSection)e).Destination
					: e is BsList ? ((BsList)e).Source : e is BsAnimation ? ((BsAnimation)e).Source : null;
				if (files != null) for (int f = 0; f < files.Count; f++) Console.Write(" " + files[f]);
				// Only lists print a configuration file, even though animations also carry one.
				if (e is BsList) Console.Write(" config: " + ((BsList)e).ConfigurationFile);
				Console.WriteLine();
				// Group elements recurse with two more spaces of indentation; leaves stop here.
				if (e is BsViewNode) PrintElements("Nodes", ((BsViewNode)e).Nodes, indent + "  ");
				else if (e is BsSectionNode) PrintElements("Nodes", ((BsSectionNode)e).Nodes, indent + "  ");
				else if (e is BsListNode) PrintElements("Nodes", ((BsListNode)e).Nodes, indent + "  ");
				else if (e is BsAnimationNode) PrintElements("Nodes", ((BsAnimationNode)e).Nodes, indent + "  ");
			}
		}
	}
}
