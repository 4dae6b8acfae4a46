using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace OfficeOpenXMLInterop
{
	/// <summary>
	/// Effect Style: an effect list and an optional 3D scene and shape.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_EffectStyleItem
	{
		public CT_EffectList effectLst;
		
		public CT_Scene3D scene3d;
		
		public CT_Shape3D sp3d;
	}

	/// <summary>
	/// Effect Container; the elements keep the schema's order.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_EffectList
	{
		public CT_BlurEffect blur;
		
		public CT_GlowEffect glow;
		
		public CT_InnerShadowEffect innerShdw;
		
		public CT_OuterShadowEffect outerShdw;
		
		public CT_PresetShadowEffect prstShdw;
		
		public CT_ReflectionEffect reflection;
		
		public CT_SoftEdgesEffect softEdge;
	}

	/// <summary>
	/// Soft Edge: rad in EMU.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_SoftEdgesEffect
	{
		[XmlAttribute]
		public long rad;
		
		public override string ToString()
		{
			return "Soft Edges";
		}
	}

	/// <summary>
	/// 3D Scene Properties
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_Scene3D
	{
		public CT_Camera camera;
		
		public CT_LightRig lightRig;
	}

	/// <summary>
	/// Light Rig
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_LightRig
	{
		public CT_SphereCoords rot;
		
		[XmlAttribute]
		public ST_LightRigType rig;
		
		[XmlAttribute]
		public ST_LightRigDirection dir;
	}

	/// <summary>
	/// Rotation: latitude, longitude and revolution in 60000ths of a degree, always written.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CT_SphereCoords
	{
		[XmlAttribute]
		public int lat;
		
		[XmlAttribute]
		public int lon;
		
		[XmlAttribute]
		public int rev;
	}
}
