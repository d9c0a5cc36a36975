// Stand-in for NativeShare (Native Share plugin for Android & iOS): there is no share sheet, so sharing only logs the files.
using System.Collections.Generic;
using UnityEngine;

public class NativeShare
{
	private readonly List<string> _files = new List<string>();

	public void AddFile(string filePath)
	{
		_files.Add(filePath);
	}

	public void Share()
	{
		Debug.Log("NativeShare: " + string.Join(", ", _files.ToArray()));
	}
}
