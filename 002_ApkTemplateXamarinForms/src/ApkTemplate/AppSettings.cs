/*
 * Reads build settings from static fields of an optional generated type in the app assembly,
 * falling back to defaults when the type or value is absent. `appAssembly` must be set before the
 * first read of GeneratedType.
 */
using System;
using System.IO;
using System.Reflection;
using ApkTemplate_XamarinForms;

namespace ApkTemplate;

internal static class AppSettings
{
	internal static Assembly appAssembly;
	private static Type generatedType;

	public static Type GeneratedType
	{
		get
		{
			// While the type is not found, each access searches again. Once found, its
			// InitCrashNotifier method, if present, runs once.
			if (generatedType == null) 
			{
				generatedType = appAssembly?.GetType("ApkTemplate.SettingsGenerated", false);
				generatedType?.GetMethod("InitCrashNotifier", BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(null, null);
			}

			return generatedType;
		}
	}

	public static T GetValue<T>(string name)
	{
		Type type = GeneratedType;
		if (type == null)
			return default(T);

		FieldInfo prop = type.GetField(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
		object value = prop.GetValue(null);
		if (value != null)
			return (T)Convert.ChangeType(value, typeof(T));

		return default(T);
	}

	public static T GetValue<T>(string name, T defValue)
	{
		Type type = GeneratedType;
		// Without the generated type every setting takes the caller's default, whatever T is.
		if (type == null)
			return defValue;

		FieldInfo prop = type.GetField(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
		object value = prop.GetValue(null);
		// A boxed int 0 counts as unset, so an int field holding 0 yields defValue.
		if (value != null && !value.Equals(0))
			return (T)Convert.ChangeType(value, typeof(T));
		return defValue;
	}

	public static string GetAssemblyName()
	{
		using (Stream stream = MainActivity.Instance.Assets.Open("appassemblyname.txt"))
		using (StreamReader sr = new StreamReader(stream))
		{
			// Returns the whole asset text, including any trailing newline.
			return sr.ReadToEnd();
		}
	}
}
