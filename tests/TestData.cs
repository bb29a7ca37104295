/*
 * Finds test files in the data folder beside the test binaries and gives a temporary directory
 * that Dispose deletes, contents included.
 */
using System;
using System.IO;

namespace IxroDex.Android.Tesseract.Tests
{
	static class TestData
	{
		public static string Path (string name) => System.IO.Path.Combine (AppContext.BaseDirectory, "data", name);

		public sealed class TempDir : IDisposable
		{
			readonly string root = Directory.CreateTempSubdirectory ("ixrodex-").FullName;

			public string File (string name) => System.IO.Path.Combine (root, name);

			public void Dispose () => Directory.Delete (root, true);
		}
	}
}
