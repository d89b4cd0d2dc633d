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
		private DormebexBuildingStructure m_BuildingStructure;
		private int m_error;

		public BS_FileManager()
		{
			m_BuildingStructure = new DormebexBuildingStructure();
			m_error = 0;
		}

		public DormebexBuildingStructure BuildingStructure {get{return m_BuildingStructure;}}

		public int WriteDormebexBuildingStructure(string path) {
			
			try {
				// m_error records the stage reached. A failure returns 1 when the serializer could
				// not be built, 2 when the file could not be opened and 3 when serialization
				// failed; 0 means success.
				m_error = 1;
				XmlSerializer s = new XmlSerializer(typeof(DormebexBuildingStructure));
				m_error = 2;
				TextWriter w    = new StreamWriter(path);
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
		/// Serializes this manager's BuildingStructure. Nothing here catches, so exceptions reach
		/// the caller.
		/// </summary>
		public int write(BsNode nem_node, string path) {
			
			XmlSerializer s = new XmlSerializer(typeof(DormebexBuildingStructure));
			TextWriter w	= new StreamWriter(path);
			s.Serialize(w, m_BuildingStructure);
			w.Close();
			return 0;
		}


		public int ReadDormebexBuildingStructure(string path){
			
			try {
				XmlSerializer	s	= new XmlSerializer(typeof(DormebexBuildingStructure));
				StreamReader	r = new StreamReader(path);
				m_BuildingStructure = (DormebexBuildingStructure)s.Deserialize(r);
				r.Close();
			}
			catch { 
				System.Console.WriteLine("NBS Read");
				return (1);}
			return (0);
		}

		/// <summary>
		/// On success, nem_root's children are cleared and the read structure is kept in this
		/// manager. On any failure it returns 1 and nem_root is untouched.
		/// </summary>
		public int read(BuildingStructure nem_root, string path){
			try {
				XmlSerializer	s	= new XmlSerializer(typeof(DormebexBuildingStructure));
				StreamReader	r = new StreamReader(path);
				m_BuildingStructure = (DormebexBuildingStructure)s.Deserialize(r);
				r.Close();
				nem_root.Nodes.Clear();
			}
			catch {return (1);}
			return (0);
		}

	}
}
