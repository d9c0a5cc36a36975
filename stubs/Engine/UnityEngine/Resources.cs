// Stand-in for UnityEngine.Resources (engine): registered prefabs as templates, ScriptableObjects as new instances, other assets as blank placeholders.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.StandIn;

namespace UnityEngine
{
	public static class Resources
	{
		static readonly Dictionary<string, KeyValuePair<string, Type[]>> _prefabs = new Dictionary<string, KeyValuePair<string, Type[]>>();
		static readonly Dictionary<string, Object> _loaded = new Dictionary<string, Object>();

		internal static void RegisterPrefab(string path, string rootName, Type[] components)
		{
			_prefabs[path] = new KeyValuePair<string, Type[]>(rootName, components);
			_loaded.Remove(path + "|" + typeof(GameObject).FullName);
		}

		public static T Load<T>(string path) where T : Object
		{
			return Load(path, typeof(T)) as T;
		}

		public static Object Load(string path, Type systemTypeInstance)
		{
			Type type = systemTypeInstance;
			bool wantsObject = type == typeof(GameObject) || type == typeof(Object) || typeof(Component).IsAssignableFrom(type);
			if (wantsObject)
			{
				GameObject template = Template(path, type);
				return type == typeof(GameObject) || type == typeof(Object) ? template : (Object)template.GetComponent(type);
			}
			string key = path + "|" + type.FullName;
			Object asset;
			if (!_loaded.TryGetValue(key, out asset) || asset == null)
			{
				asset = Blank.Placeholder(type, LastPart(path));
				if (asset is ScriptableObject)
				{
					ReadAssetData(asset, path);
					Blank.FillAsset(asset);
				}
				_loaded[key] = asset;
			}
			return asset;
		}

		static readonly System.Text.Json.JsonSerializerOptions _dataOptions = new System.Text.Json.JsonSerializerOptions { IncludeFields = true };

		// An asset's serialized fields may ship as data: Resources/<path>.json beside the program, one member a field.
		static void ReadAssetData(Object asset, string path)
		{
			string file = System.IO.Path.Combine(AppContext.BaseDirectory, "Resources", path + ".json");
			if (!System.IO.File.Exists(file))
			{
				return;
			}
			using (var doc = System.Text.Json.JsonDocument.Parse(System.IO.File.ReadAllText(file)))
			{
				foreach (var member in doc.RootElement.EnumerateObject())
				{
					var field = Blank.SerializedFields(asset.GetType()).FirstOrDefault(f => f.Name == member.Name);
					if (field != null)
					{
						field.SetValue(asset, System.Text.Json.JsonSerializer.Deserialize(member.Value.GetRawText(), field.FieldType, _dataOptions));
					}
				}
			}
		}

		static GameObject Template(string path, Type type)
		{
			string key = path + "|" + typeof(GameObject).FullName;
			Object cached;
			if (_loaded.TryGetValue(key, out cached) && cached != null)
			{
				return (GameObject)cached;
			}
			KeyValuePair<string, Type[]> spec;
			GameObject go;
			if (_prefabs.TryGetValue(path, out spec))
			{
				go = SceneLoader.BuildRoot(spec.Key, spec.Value);
			}
			else
			{
				go = SceneLoader.BuildRoot(LastPart(path), typeof(Component).IsAssignableFrom(type) ? new[] { type } : Type.EmptyTypes);
				go._blank = true;
			}
			_loaded[key] = go;
			return go;
		}

		static string LastPart(string path)
		{
			int i = path.LastIndexOf('/');
			return i >= 0 ? path.Substring(i + 1) : path;
		}

		public static ResourceRequest LoadAsync(string path)
		{
			return LoadAsync(path, typeof(Object));
		}

		public static ResourceRequest LoadAsync(string path, Type type)
		{
			ResourceRequest request = new ResourceRequest();
			request._asset = Load(path, type);
			request.Complete();
			return request;
		}

		public static void UnloadAsset(Object assetToUnload)
		{
		}
	}
}
