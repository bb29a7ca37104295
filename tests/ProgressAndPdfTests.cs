/*
 * Tests the recognition progress callbacks and PDF output. A notifier records each progress report
 * and a TessBaseAPI subclass counts the raw native callbacks, so the two counts can be compared. A
 * second run calls Stop from inside its first callback, so that run ends early. The PDF test
 * renders pages through TessPdfRenderer and reads the files back with the external pdfinfo and
 * pdftotext tools, which must be installed.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Com.Googlecode.Leptonica.Android;
using Com.Googlecode.Tesseract.Android;
using Xunit;

namespace IxroDex.Android.Tesseract.Tests
{
	public class ProgressAndPdfTests
	{
		/// <summary>
		/// Derives from Java.Lang.Object because it implements a bound Java interface.
		/// </summary>
		sealed class Notifier : Java.Lang.Object, TessBaseAPI.IProgressNotifier
		{
			public readonly List<(int Percent, global::Android.Graphics.Rect Word, global::Android.Graphics.Rect Text)> Seen = new ();
			public TessBaseAPI StopOnFirst;

			public void OnProgressValues (TessBaseAPI.ProgressValues values)
			{
				Seen.Add ((values.Percent, values.CurrentWordRect, values.CurrentRect));
				// Once set, each callback asks the engine to stop, so the first report already
				// ends recognition.
				StopOnFirst?.Stop ();
			}
		}

		sealed class CountingApi : TessBaseAPI
		{
			public int Calls;

			public CountingApi (IProgressNotifier notifier) : base (notifier) { }

			/// <summary>
			/// Counts every raw report and then forwards it; the base turns it into the values the
			/// notifier sees, so Calls must equal Seen.Count.
			/// </summary>
			protected override void OnProgressValues (int percent, int left, int right, int top, int bottom, int textLeft, int textRight, int textTop, int textBottom)
			{
				Calls++;
				base.OnProgressValues (percent, left, right, top, bottom, textLeft, textRight, textTop, textBottom);
			}
		}

		[Fact]
		public void NotifierFollowsRecognitionAndStopEndsItEarly ()
		{
			var notifier = new Notifier ();
			var api = new CountingApi (notifier);
			Assert.True (api.Init (RecognitionTests.DataPath, "eng"));
			api.SetImage (RecognitionTests.Page);
			// Reading UTF8Text runs recognition, and the notifier fires during it.
			Assert.Equal (RecognitionTests.PageText, api.UTF8Text);
			Assert.NotEmpty (notifier.Seen);
			Assert.Equal (notifier.Seen.Count, api.Calls);
			var percents = notifier.Seen.Select (s => s.Percent).ToList ();
			// Percentages must never go down and must stay within 0..100.
			Assert.Equal (percents.OrderBy (p => p), percents);
			Assert.All (percents, p => Assert.InRange (p, 0, 100));
			foreach (var (_, word, text) in notifier.Seen) {
				// The text rectangle is the whole 640x200 page; each word rectangle must be
				// non-empty and lie inside it.
				Assert.Equal ((0, 0, 640, 200), (text.Left, text.Top, text.Right, text.Bottom));
				Assert.True (0 <= word.Left && word.Left < word.Right && word.Right <= 640 && 0 <= word.Top && word.Top < word.Bottom && word.Bottom <= 200,
					$"word at {word.Left},{word.Top} {word.Right},{word.Bottom}");
			}

			var stopping = new Notifier ();
			var stopped = new TessBaseAPI (stopping);
			stopping.StopOnFirst = stopped;
			Assert.True (stopped.Init (RecognitionTests.DataPath, "eng"));
			stopped.SetImage (RecognitionTests.Page);
			// Stopped after one report, the engine returns under half the text and fewer reports.
			Assert.True (stopped.UTF8Text.Length < RecognitionTests.PageText.Length / 2);
			Assert.True (stopping.Seen.Count < notifier.Seen.Count);
			api.End ();
			stopped.End ();
		}

		static string Run (string program, string arguments)
		{
			// All output is read before WaitForExit, so a full pipe cannot block the child; a
			// non-zero exit fails the test.
			var process = Process.Start (new ProcessStartInfo (program, arguments) { RedirectStandardOutput = true });
			var output = process.StandardOutput.ReadToEnd ();
			process.WaitForExit ();
			Assert.Equal (0, process.ExitCode);
			return output;
		}

		[Fact]
		public void PdfHoldsEachPageWithItsText ()
		{
			using var dir = new TestData.TempDir ();
			var api = new TessBaseAPI ();
			Assert.True (api.Init (RecognitionTests.DataPath, "eng"));
			var page = ReadFile.InvokeReadFile (RecognitionTests.Page);
			var uneven = ReadFile.InvokeReadFile (new Java.IO.File (TestData.Path ("uneven.png")));

			// The renderer takes a base name; the file checked later is two.pdf.
			var renderer = new TessPdfRenderer (api, dir.File ("two"));
			Assert.NotEqual (0, renderer.NativePdfRenderer);
			// Begin, one add per page, then End; the title given here must appear in the PDF
			// metadata.
			Assert.True (api.BeginDocument (renderer, "Two pages"));
			Assert.True (api.AddPageToDocument (page, TestData.Path ("page.png"), renderer));
			Assert.True (api.AddPageToDocument (uneven, TestData.Path ("uneven.png"), renderer));
			Assert.True (api.EndDocument (renderer));
			renderer.Recycle ();
			// pdfinfo pads its columns with spaces; splitting and rejoining collapses them so
			// "Title: Two pages" matches.
			Assert.Contains ("Title: Two pages", string.Join (" ", Run ("pdfinfo", dir.File ("two.pdf")).Split (' ', System.StringSplitOptions.RemoveEmptyEntries)));
			// With "-" the text goes to stdout, and pdftotext separates pages with form feeds, so
			// the split yields one piece per page.
			var pages = Run ("pdftotext", $"-layout {dir.File ("two.pdf")} -").Split ('\f', System.StringSplitOptions.RemoveEmptyEntries);
			Assert.Equal (2, pages.Length);
			Assert.All (pages, text => Assert.Contains ("The quick brown", text));
			Assert.Contains ("jumps over the lazy dog", pages [0]);

			var untitled = new TessPdfRenderer (api, dir.File ("one"));
			Assert.True (api.BeginDocument (untitled));
			Assert.True (api.AddPageToDocument (page, TestData.Path ("page.png"), untitled));
			Assert.True (api.EndDocument (untitled));
			untitled.Recycle ();
			// Only spaces are collapsed, so the newline after the count still follows "1".
			Assert.Contains ("Pages: 1\n", string.Join (" ", Run ("pdfinfo", dir.File ("one.pdf")).Split (' ', System.StringSplitOptions.RemoveEmptyEntries)));
			Assert.Contains ("The quick brown fox", Run ("pdftotext", $"{dir.File ("one.pdf")} -"));
			api.End ();
		}
	}
}
