using UnityEngine;
using System.IO;
using System.Xml.Serialization;

/// <summary>
/// Keeps a value in PlayerPrefs as XML text under the given key.
/// </summary>
public class StateStorage {
	
	public static void SaveData<T>(string key, T value)
	{
		XmlSerializer serializer = new XmlSerializer(typeof(T));
		StringWriter writer = new StringWriter();
		serializer.Serialize(writer, value);
		PlayerPrefs.SetString(key, writer.ToString());
	}
	
	/// <summary>
	/// A missing key gives default(T), null for the CoinInfo[] StateSaving loads.
	/// </summary>
	public static T LoadData<T>(string key)
	{
		if(!PlayerPrefs.HasKey(key))
			return default(T);
		XmlSerializer serializer = new XmlSerializer(typeof(T));
		return (T)serializer.Deserialize(new StringReader(PlayerPrefs.GetString(key)));
	}
}
