/*
 * Holds a bevel's width, height and preset for XmlSerializer, which leaves out any attribute still
 * equal to its DefaultValue.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace OfficeOpenXMLInterop
{
	/// <summary>
	/// Bevel
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_Bevel
	{
		[XmlAttribute]
		[DefaultValue(typeof(long), "76200")]
		public long w;
		
		[XmlAttribute]
		[DefaultValue(typeof(long), "76200")]
		public long h;
		
		[XmlAttribute]
		[DefaultValue(ST_BevelPresetType.circle)]
		public ST_BevelPresetType prst;
		
		/// <summary>
		/// The constructor values match the DefaultValue attributes, so a bevel read without w, h
		/// or prst keeps these values.
		/// </summary>
		public CT_Bevel()
		{
			this.w = 76200L;
			this.h = 76200L;
			this.prst = ST_BevelPresetType.circle;
		}
	}
}
