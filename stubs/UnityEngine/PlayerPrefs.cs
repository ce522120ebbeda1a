// Stand-in for Unity: PlayerPrefs (kept in one JSON file: $UNITY_PREFS_PATH, else playerprefs.prefs in the working folder)
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		static string FilePath
		{
			get
			{
				string p = Environment.GetEnvironmentVariable("UNITY_PREFS_PATH");
				return string.IsNullOrEmpty(p) ? Path.Combine(Directory.GetCurrentDirectory(), "playerprefs.prefs") : p;
			}
		}

		public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
		public static float GetFloat(string key, float defaultValue = 0f) => values.TryGetValue(key, out var v) && v is float f ? f : defaultValue;
		public static string GetString(string key, string defaultValue = "") => values.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
		public static void SetInt(string key, int value) => values[key] = value;
		public static void SetFloat(string key, float value) => values[key] = value;
		public static void SetString(string key, string value) => values[key] = value ?? "";

		/// <summary>Writes every key to the file: {"int":{..},"float":{..},"string":{..}}.</summary>
		public static void Save()
		{
			var sections = new Dictionary<string, Dictionary<string, object>> { ["int"] = new(), ["float"] = new(), ["string"] = new() };
			foreach (var kv in values)
				sections[kv.Value is int ? "int" : kv.Value is float ? "float" : "string"][kv.Key] = kv.Value;
			File.WriteAllText(FilePath, JsonSerializer.Serialize(sections, new JsonSerializerOptions { WriteIndented = true }));
		}

		/// <summary>Engine.Start: the keys saved in the file, or none.</summary>
		internal static void Load()
		{
			values.Clear();
			if (!File.Exists(FilePath)) return;
			using var doc = JsonDocument.Parse(File.ReadAllText(FilePath));
			foreach (var section in doc.RootElement.EnumerateObject())
				foreach (var p in section.Value.EnumerateObject())
					values[p.Name] = section.Name == "int" ? p.Value.GetInt32() : section.Name == "float" ? p.Value.GetSingle() : (object)p.Value.GetString();
		}
	}
}
