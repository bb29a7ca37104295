/*
 * End-to-end tests of TessBaseAPI with the installed English model on page.png, a 640x200 image of
 * two lines and nine words. Api() returns an engine already initialized with the page set; each
 * test then reads text, confidences, settings effects, hOCR and box output, the thresholded image,
 * layout as Pixa objects or the result iterator, and calls End.
 */
using System;
using System.IO;
using System.Linq;
using Com.Googlecode.Leptonica.Android;
using Com.Googlecode.Tesseract.Android;
using Xunit;
using Level = Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel;

namespace IxroDex.Android.Tesseract.Tests
{
	public class RecognitionTests
	{
		internal const string DataPath = "/usr/share/tesseract-ocr/5/";
		internal const string PageText = "The quick brown fox\njumps over the lazy dog";

		/// <summary>
		/// Returns a new File on every access.
		/// </summary>
		internal static Java.IO.File Page => new Java.IO.File (TestData.Path ("page.png"));

		static TessBaseAPI Api ()
		{
			var api = new TessBaseAPI ();
			Assert.True (api.Init (DataPath, "eng"));
			api.SetImage (Page);
			return api;
		}

		[Fact]
		public void ReadsPrintedTextFromEveryKindOfImage ()
		{
			var api = new TessBaseAPI ();
			Assert.True (api.Init (DataPath, "eng", TessBaseAPI.OemDefault));
			Assert.Equal ("eng", api.InitLanguagesAsString);
			Assert.StartsWith ("5.", api.Version);
			api.SetImage (Page);
			Assert.Equal (PageText, api.UTF8Text);
			Assert.InRange (api.MeanConfidence (), 80, 100);
			// Each of the nine words must score above 70.
			Assert.Equal (9, api.WordConfidences ().Count (c => c > 70));

			var pix = ReadFile.InvokeReadFile (Page);
			api.SetImage (WriteFile.WriteBitmap (pix));
			Assert.Equal (PageText, api.UTF8Text);
			api.Clear ();
			api.SetImage (pix);
			Assert.Equal (PageText, api.UTF8Text);
			// Raw gray bytes: 640 wide, 200 high, 1 byte per pixel, 640 bytes per row.
			api.SetImage (WriteFile.WriteBytes8 (pix), 640, 200, 8, 640);
			Assert.Equal (PageText, api.UTF8Text);
			api.End ();

			// The same pix must still read correctly in a new engine after the first has ended.
			var other = new TessBaseAPI ();
			Assert.True (other.Init (DataPath, "eng"));
			other.SetImage (pix);
			Assert.Equal (PageText, other.UTF8Text);
			other.End ();
		}

		[Fact]
		public void InitNeedsTessdata ()
		{
			using var dir = new TestData.TempDir ();
			Directory.CreateDirectory (dir.File ("empty"));
			// Init fails on a folder without trained data and on an unknown language.
			Assert.False (new TessBaseAPI ().Init (dir.File ("empty"), "eng"));
			Assert.False (new TessBaseAPI ().Init (DataPath, "xyz"));
		}

		[Fact]
		public void SettingsSteerWhatIsRead ()
		{
			var api = Api ();
			// With only lower-case letters allowed, the capital T cannot be read.
			Assert.True (api.SetVariable (TessBaseAPI.VarCharWhitelist, "abcdefghijklmnopqrstuvwxyz"));
			var lower = api.UTF8Text;
			Assert.DoesNotContain ("T", lower);
			Assert.Contains ("quick", lower);
			// The whitelist is emptied first so that only the blacklist acts next.
			Assert.True (api.SetVariable (TessBaseAPI.VarCharWhitelist, ""));
			Assert.True (api.SetVariable (TessBaseAPI.VarCharBlacklist, "o"));
			Assert.DoesNotContain ("o", api.UTF8Text);
			Assert.False (api.SetVariable ("no_such_variable", "1"));

			using var dir = new TestData.TempDir ();
			File.WriteAllText (dir.File ("noq"), "tessedit_char_blacklist q\n");
			// The file holds a "name value" line; "o" is expected back, so its blacklist replaces
			// the previous one.
			api.ReadConfigFile (dir.File ("noq"));
			var text = api.UTF8Text;
			Assert.DoesNotContain ("q", text);
			Assert.Contains ("o", text);
			Assert.True (api.SetVariable (TessBaseAPI.VarCharBlacklist, ""));

			api.SetPageSegMode (TessBaseAPI.PageSegMode.PsmSingleBlock);
			Assert.Equal (TessBaseAPI.PageSegMode.PsmSingleBlock, api.GetPageSegMode ());
			// The first region covers the upper text line and the Rect below covers the lower one,
			// so each read returns one line.
			api.SetRectangle (20, 30, 600, 70);
			Assert.Equal ("The quick brown fox", api.UTF8Text);
			api.SetRectangle (new global::Android.Graphics.Rect (20, 110, 620, 190));
			Assert.Equal ("jumps over the lazy dog", api.UTF8Text);

			api.SetInputName ("scan-42.png");
			api.SetOutputName ("scan-42");
			// The hOCR output must name the input file set above.
			Assert.Contains ("scan-42.png", api.GetHOCRText (0));
			var log = new StringWriter ();
			// The error stream is restored in finally, so a failure here cannot swallow later
			// output; the test expects exactly one line while debug was on.
			var stderr = Console.Error;
			Console.SetError (log);
			try {
				api.SetDebug (true);
				api.SetImage (Page);
				api.SetDebug (false);
				api.SetImage (Page);
			} finally {
				Console.SetError (stderr);
			}
			Assert.Single (log.ToString ().Split ('\n', StringSplitOptions.RemoveEmptyEntries));
			api.End ();
		}

		[Fact]
		public void OtherOutputsHoldTheWordsAndTheirBoxes ()
		{
			var api = Api ();
			var hocr = api.GetHOCRText (0);
			// n occurrences split the string into n + 1 pieces.
			Assert.Equal (9, hocr.Split ("class='ocrx_word'").Length - 1);
			Assert.Contains (">quick</span>", hocr);
			var boxes = api.GetBoxText (0).Split ('\n', StringSplitOptions.RemoveEmptyEntries);
			// Box text has one line per character, and spaces and newlines get none, so 16 + 19 =
			// 35 lines.
			Assert.Equal (PageText.Count (char.IsLetter), boxes.Length);
			var first = boxes [0].Split (' ');
			Assert.Equal ("T", first [0]);
			// Box lines read "char left bottom right top" with y measured from the image bottom,
			// so the top of the first line's T lies between 150 and 200.
			Assert.InRange (int.Parse (first [1]), 25, 35);
			Assert.InRange (int.Parse (first [4]), 150, 200);

			var binary = api.ThresholdedImage;
			Assert.Equal ((640, 200), (binary.Width, binary.Height));
			// The engine's thresholded page must match the gray original by the same ink rule as
			// the binarizers.
			ProcessingTests.AssertInkSet (WriteFile.WriteBytes8 (ReadFile.InvokeReadFile (Page)), binary);
			api.End ();
		}

		[Fact]
		public void LayoutComesAsPixaMatchingThePage ()
		{
			var api = Api ();
			var lines = api.Textlines;
			Assert.Equal (2, lines.Size ());
			Assert.True (lines.GetBoxRect (0).Bottom <= 100 && lines.GetBoxRect (1).Top >= 90);
			var words = api.Words;
			Assert.Equal (9, words.Size ());
			Assert.InRange (words.GetBoxRect (0).Left, 25, 35);
			Assert.Equal (1, api.Regions.Size ());
			Assert.Equal (2, api.Strips.Size ());
			var components = api.ConnectedComponents;
			// Roughly one connected component per letter, plus separate dots.
			Assert.InRange (components.Size (), 35, 40);
			Assert.Equal (1, components.GetPix (0).Depth);
			api.End ();
		}

		[Fact]
		public void ResultIteratorWalksWordsAndSymbols ()
		{
			var api = Api ();
			// There is no iterator until recognition has run, and reading UTF8Text runs it.
			Assert.Null (api.ResultIterator);
			Assert.Equal (PageText, api.UTF8Text);
			var iterator = api.ResultIterator;
			iterator.Begin ();
			Assert.True (iterator.IsAtBeginningOf (Level.RilTextline));
			var words = new System.Collections.Generic.List<string> ();
			do {
				words.Add (iterator.GetUTF8Text (Level.RilWord));
				Assert.InRange (iterator.Confidence (Level.RilWord), 70, 100);
				var box = iterator.GetBoundingBox (Level.RilWord);
				// By these checks the array holds left, top, right and bottom, inside the 640x200
				// page.
				Assert.True (box [0] < box [2] && box [1] < box [3] && box [2] <= 640 && box [3] <= 200);
			} while (iterator.Next (Level.RilWord));
			// Walking word by word must give exactly the words of PageText in order.
			Assert.Equal (PageText.Split (' ', '\n'), words);

			iterator.Begin ();
			Assert.Equal ("T", iterator.GetUTF8Text (Level.RilSymbol));
			var rect = iterator.GetBoundingRect (Level.RilSymbol);
			Assert.InRange (rect.Left, 25, 35);
			Assert.True (rect.Bottom <= 100);
			Assert.False (iterator.IsAtFinalElement (Level.RilWord, Level.RilSymbol));
			var choices = iterator.SymbolChoicesAndConfidence;
			Assert.Equal ("T", choices [0].First.ToString ());
			Assert.InRange (float.Parse (choices [0].Second.ToString (), System.Globalization.CultureInfo.InvariantCulture), 1, 100);
			// Two symbol steps go T, h, e; e ends "The", so it is the word's final symbol but not
			// its start.
			Assert.True (iterator.Next (Level.RilSymbol) && iterator.Next (Level.RilSymbol));
			Assert.Equal ("e", iterator.GetUTF8Text (Level.RilSymbol));
			Assert.True (iterator.IsAtFinalElement (Level.RilWord, Level.RilSymbol));
			Assert.False (iterator.IsAtBeginningOf (Level.RilWord));
			// The native iterator is freed before the engine ends.
			iterator.Delete ();
			api.End ();
		}
	}
}
