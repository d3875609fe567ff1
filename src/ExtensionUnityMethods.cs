using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Extensions
{
	/// <summary>
	/// Metody rozszerzajace typy Unity i .NET uzywane w calej grze.
	/// </summary>
	public static class ExtensionUnityMethods
	{
		// --------------------------------- STRING

		/// <summary>
		/// Oklada tekst znacznikiem koloru (rich text), np. do logow.
		/// </summary>
		public static string SetColor(this string text, Color color)
		{
			return string.Format("<color=#{0}{1}{2}{3}>{4}</color>",
			                     ToHexByte(color.r), ToHexByte(color.g), ToHexByte(color.b), ToHexByte(color.a), text);
		}

		// --------------------------------- INT

		/// <summary>
		/// True gdy wartosc lezy w przedziale [min, max] (z koncami).
		/// </summary>
		public static bool IsInRange(this int value, int min, int max)
		{
			return value >= min && value <= max;
		}

		// --------------------------------- BINARY READER / WRITER

		/// <summary>
		/// Zapisuje liste napisow: liczba elementow (int), potem kazdy napis.
		/// </summary>
		public static void WriteListString(this BinaryWriter binaryWriter, List<string> list)
		{
			if (list == null)
			{
				binaryWriter.Write(0);
				return;
			}

			binaryWriter.Write(list.Count);
			foreach (string element in list)
			{
				binaryWriter.Write(element);
			}
		}

		/// <summary>
		/// Czyta liste napisow zapisana przez WriteListString.
		/// </summary>
		public static List<string> ReadListString(this BinaryReader binaryReader)
		{
			int count = binaryReader.ReadInt32();
			List<string> list = new List<string>();

			for (int i = 0; i < count; i++)
			{
				list.Add(binaryReader.ReadString());
			}

			return list;
		}

		// --------------------------------- GAMEOBJECT / TRANSFORM

		/// <summary>
		/// Wszystkie MeshRenderery obiektu i jego dzieci (takze nieaktywnych) z podanym tagiem.
		/// </summary>
		public static List<MeshRenderer> GetMeshRenderersByTag(this GameObject gameObject, string tag)
		{
			List<MeshRenderer> renderers = new List<MeshRenderer>();

			foreach (MeshRenderer meshRenderer in gameObject.GetComponentsInChildren<MeshRenderer>(true))
			{
				if (meshRenderer.gameObject.tag == tag)
				{
					renderers.Add(meshRenderer);
				}
			}

			return renderers;
		}

		/// <summary>
		/// Podpina transform pod nowego rodzica, zachowujac lokalne wartosci (jak element prefabu w siatce GUI).
		/// </summary>
		public static void MergeTo(this Transform transform, Transform parent)
		{
			transform.SetParent(parent, false);
		}

		/// <summary>
		/// Punkt na sciezce wyznaczonej przez dzieci transformu (w kolejnosci), dla czasu 0..1 - liniowo miedzy punktami.
		/// </summary>
		public static Vector3 GetPointOnPathByTime(this Transform path, float time)
		{
			int pointsCount = path.childCount;
			if (pointsCount == 0)
			{
				return path.position;
			}

			if (pointsCount == 1)
			{
				return path.GetChild(0).position;
			}

			float position = Mathf.Clamp01(time) * (pointsCount - 1);
			int index = Mathf.Min((int)position, pointsCount - 2);

			return Vector3.Lerp(path.GetChild(index).position, path.GetChild(index + 1).position, position - index);
		}

		/// <summary>
		/// Niszczy wszystkie dzieci transformu (kontener prefabow przed ponownym rysowaniem).
		/// </summary>
		public static void ClearChildren(this Transform transform)
		{
			for (int i = transform.childCount - 1; i >= 0; i--)
			{
				Object.DestroyImmediate(transform.GetChild(i).gameObject);
			}
		}

		// --------------------------------- PRIVATE

		private static string ToHexByte(float value)
		{
			return Mathf.RoundToInt(Mathf.Clamp01(value) * 255f).ToString("X2");
		}
	}
}
