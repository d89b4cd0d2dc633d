namespace Dormebex.BuildingStructures.FileManager {
	using System.Xml.Serialization;
	using System.IO;
	using Dormebex.BIMTypes;
	using Dormebex.BuildingStructures.Nodes;
	using Dormebex.BuildingStructures.Interfaces;
	using Dormebex.BuildingStructures.Internal;

	public class SummaryManager
	{
		private DormebexSummary m_Summary;

		public SummaryManager()
		{
			m_Summary= new DormebexSummary();
		}

		public DormebexSummary Summary {get{return m_Summary;}}

		/// <summary>
		/// Serializes the current summary to path; StreamWriter creates the file or overwrites an
		/// existing one.
		/// </summary>
		public int WriteDormebexSummary(string path){
			int ret=0;
			XmlSerializer s = new XmlSerializer(typeof(DormebexSummary));
			TextWriter w    = new StreamWriter(path);
			
			try { s.Serialize(w, m_Summary); }
			catch {return ret;}
			
			w.Close();
			return ret;
		}

		/// <summary>
		/// Returns 1 on any failure, including a missing file or malformed XML. m_Summary is
		/// replaced only after deserialization succeeds.
		/// </summary>
		public int ReadDormebexSummary(string path){
			try {
				XmlSerializer	s	= new XmlSerializer(typeof(DormebexSummary));
				StreamReader	r = new StreamReader(path);
				m_Summary = (DormebexSummary)s.Deserialize(r);
				r.Close();
			}
			catch {return (1);}
			return (0);
		}

	}
}
