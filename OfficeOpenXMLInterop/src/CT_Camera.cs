using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace OfficeOpenXMLInterop
{
	/// <summary>
	/// Camera
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_Camera
	{
		/// <summary>
		/// Camera Rotation Angles
		/// </summary>
		public CT_SphereCoords rot;
		
		/// <summary>
		/// Preset Camera Type 
		/// </summary>
		[XmlAttribute]
		public ST_PresetCameraType prst;
		
		/// <summary>
		/// Field of View Angle
		/// </summary>
		[XmlAttribute]
		public int fov;
		
		/// <summary>
		/// The fov attribute is written only when this is true; a zero fov with the flag false is
		/// not written.
		/// </summary>
		[XmlIgnore]
		public bool fovSpecified;
		
		/// <summary>
		/// Zoom Factor
		/// </summary>
		[XmlAttribute]
		[DefaultValue(100000)]
		public int zoom;
		
		/// <summary>
		/// Zoom uses thousandths of a percent here: 100000 is 100%, and matching the DefaultValue
		/// keeps it from being written.
		/// </summary>
		public CT_Camera()
		{
			this.zoom = 100000;
		}
	}
}
