// What an app does with the library: init the engine, give it an image, read the text.
// Usage: dotnet run --project examples/Ocr -- IMAGE [DATAPATH] [LANGUAGE]
using System;
using Com.Googlecode.Tesseract.Android;

// Exit code 2 marks a usage error, 1 a failed engine load or image read, and 0 success.
if (args.Length < 1) {
	Console.Error.WriteLine ("usage: Ocr IMAGE [DATAPATH (holds tessdata/)] [LANGUAGE]");
	return 2;
}
var dataPath = args.Length > 1 ? args [1] : "/usr/share/tesseract-ocr/5/";
var language = args.Length > 2 ? args [2] : "eng";

var api = new TessBaseAPI ();
if (!api.Init (dataPath, language)) {
	Console.Error.WriteLine ($"cannot load '{language}' from {System.IO.Path.Combine (dataPath, "tessdata")}");
	return 1;
}
try {
	api.SetImage (new Java.IO.File (args [0]));
} catch (Exception e) {
	Console.Error.WriteLine ($"cannot read the image: {e.Message}");
	// After a successful Init, End runs on every exit path, including this one.
	api.End ();
	return 1;
}
Console.WriteLine (api.UTF8Text);
Console.WriteLine ($"mean confidence: {api.MeanConfidence ()}");
api.End ();
return 0;
