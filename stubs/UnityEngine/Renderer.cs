// Stand-in for UnityEngine.Renderer, MeshRenderer and Material (the engine is not available here):
// nothing is drawn; a material holds the colours the scripts set and read.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Renderer : Component
	{
		[SerializeField] bool m_Enabled = true;
		[SerializeField] Material m_Material;
		[System.NonSerialized] bool instanced;

		public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }

		/// <summary>This renderer's own material: a copy of the shared one made on first use, as in Unity.</summary>
		public Material material
		{
			get
			{
				if (!instanced)
				{
					m_Material = m_Material == null ? new Material() : new Material(m_Material);
					instanced = true;
				}
				return m_Material;
			}
			set { m_Material = value; instanced = true; }
		}

		/// <summary>The shared materials: the one material this renderer holds.</summary>
		public Material[] sharedMaterials
		{
			get { return m_Material == null ? new Material[0] : new[] { m_Material }; }
		}
	}

	public class MeshRenderer : Renderer
	{
		public bool castShadows = true;
		public bool receiveShadows = true;
	}

	public class Material : Object
	{
		// A material of the default diffuse shader: a main colour and a main texture.
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color> { { "_Color", Color.white } };

		internal Material() { name = "Default-Diffuse"; }
		public Material(Material source)
		{
			name = source.name;
			colors = new Dictionary<string, Color>(source.colors);
		}

		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }

		public bool HasProperty(string propertyName) { return colors.ContainsKey(propertyName) || propertyName == "_MainTex"; }

		public Color GetColor(string propertyName)
		{
			Color c;
			return colors.TryGetValue(propertyName, out c) ? c : new Color(0, 0, 0, 0);
		}

		public void SetColor(string propertyName, Color color) { colors[propertyName] = color; }

		readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
		readonly Dictionary<string, Vector2> scales = new Dictionary<string, Vector2>();
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();

		public Texture mainTexture { get { Texture t; return textures.TryGetValue("_MainTex", out t) ? t : null; } set { textures["_MainTex"] = value; } }
		public void SetTextureScale(string propertyName, Vector2 scale) { scales[propertyName] = scale; }
		public Vector2 GetTextureScale(string propertyName) { Vector2 v; return scales.TryGetValue(propertyName, out v) ? v : Vector2.one; }
		public void SetTextureOffset(string propertyName, Vector2 offset) { offsets[propertyName] = offset; }
		public Vector2 GetTextureOffset(string propertyName) { Vector2 v; return offsets.TryGetValue(propertyName, out v) ? v : Vector2.zero; }
	}
}
