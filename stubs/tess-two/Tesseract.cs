// Stand-in for tess-two's Java package com.googlecode.tesseract.android (TessBaseAPI, its
// ProgressValues, PageIterator, ResultIterator, TessPdfRenderer), working through the C API of
// Debian's Tesseract (libtesseract.so.5) with Leptonica images from TessTwo.Leptonica.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Java.Interop;
using JavaSide;
using TessTwo.Leptonica;

namespace TessTwo.Tesseract
{
	static class Tess
	{
		const string Lib = "libtesseract.so.5";

		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.I1)]
		public delegate bool CancelFunc (IntPtr cancelThis, int words);

		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.I1)]
		public delegate bool ProgressFunc (IntPtr monitor, int left, int right, int top, int bottom);

		[DllImport (Lib)] public static extern IntPtr TessVersion ();
		[DllImport (Lib)] public static extern void TessDeleteText (IntPtr text);
		[DllImport (Lib)] public static extern void TessDeleteIntArray (IntPtr arr);
		[DllImport (Lib)] public static extern IntPtr TessBaseAPICreate ();
		[DllImport (Lib)] public static extern void TessBaseAPIDelete (IntPtr handle);
		[DllImport (Lib)] public static extern int TessBaseAPIInit2 (IntPtr handle, string datapath, string language, int oem);
		[DllImport (Lib)] public static extern IntPtr TessBaseAPIGetInitLanguagesAsString (IntPtr handle);
		[DllImport (Lib)] public static extern IntPtr TessBaseAPIGetDatapath (IntPtr handle);
		[DllImport (Lib)] public static extern void TessBaseAPIReadConfigFile (IntPtr handle, string filename);
		[DllImport (Lib)] public static extern int TessBaseAPISetVariable (IntPtr handle, string name, string value);
		[DllImport (Lib)] public static extern void TessBaseAPISetInputName (IntPtr handle, string name);
		[DllImport (Lib)] public static extern void TessBaseAPISetOutputName (IntPtr handle, string name);
		[DllImport (Lib)] public static extern void TessBaseAPISetPageSegMode (IntPtr handle, int mode);
		[DllImport (Lib)] public static extern int TessBaseAPIGetPageSegMode (IntPtr handle);
		[DllImport (Lib)] public static extern void TessBaseAPISetImage (IntPtr handle, byte[] imagedata, int width, int height, int bytesPerPixel, int bytesPerLine);
		[DllImport (Lib)] public static extern void TessBaseAPISetImage2 (IntPtr handle, IntPtr pix);
		[DllImport (Lib)] public static extern void TessBaseAPISetRectangle (IntPtr handle, int left, int top, int width, int height);
		[DllImport (Lib)] public static extern IntPtr TessBaseAPIGetThresholdedImage (IntPtr handle);
		[DllImport (Lib)] public static extern IntPtr TessBaseAPIGetRegions (IntPtr handle, out IntPtr pixa);
		[DllImport (Lib)] public static extern IntPtr TessBaseAPIGetTextlines (IntPtr handle, out IntPtr pixa, IntPtr blockids);
		[DllImport (Lib)] public static extern IntPtr TessBaseAPIGetStrips (IntPtr handle, out IntPtr pixa, IntPtr blockids);
		[DllImport (Lib)] public static extern IntPtr TessBaseAPIGetWords (IntPtr handle, out IntPtr pixa);
		[DllImport (Lib)] public static extern IntPtr TessBaseAPIGetConnectedComponents (IntPtr handle, out IntPtr pixa);
		[DllImport (Lib)] public static extern int TessBaseAPIRecognize (IntPtr handle, IntPtr monitor);
		[DllImport (Lib)] public static extern IntPtr TessBaseAPIGetIterator (IntPtr handle);
		[DllImport (Lib)] public static extern IntPtr TessBaseAPIGetUTF8Text (IntPtr handle);
		[DllImport (Lib)] public static extern IntPtr TessBaseAPIGetHOCRText (IntPtr handle, int page);
		[DllImport (Lib)] public static extern IntPtr TessBaseAPIGetBoxText (IntPtr handle, int page);
		[DllImport (Lib)] public static extern int TessBaseAPIMeanTextConf (IntPtr handle);
		[DllImport (Lib)] public static extern IntPtr TessBaseAPIAllWordConfidences (IntPtr handle);
		[DllImport (Lib)] public static extern void TessBaseAPIClear (IntPtr handle);
		[DllImport (Lib)] public static extern void TessBaseAPIEnd (IntPtr handle);
		[DllImport (Lib)] public static extern int TessBaseAPIProcessPage (IntPtr handle, IntPtr pix, int pageIndex, string filename, string retryConfig, int timeoutMillisec, IntPtr renderer);
		[DllImport (Lib)] public static extern IntPtr TessPDFRendererCreate (string outputbase, string datadir, int textonly);
		[DllImport (Lib)] public static extern void TessDeleteResultRenderer (IntPtr renderer);
		[DllImport (Lib)] public static extern int TessResultRendererBeginDocument (IntPtr renderer, string title);
		[DllImport (Lib)] public static extern int TessResultRendererEndDocument (IntPtr renderer);
		[DllImport (Lib)] public static extern void TessPageIteratorBegin (IntPtr handle);
		[DllImport (Lib)] public static extern int TessPageIteratorNext (IntPtr handle, int level);
		[DllImport (Lib)] public static extern int TessPageIteratorIsAtBeginningOf (IntPtr handle, int level);
		[DllImport (Lib)] public static extern int TessPageIteratorIsAtFinalElement (IntPtr handle, int level, int element);
		[DllImport (Lib)] public static extern int TessPageIteratorBoundingBox (IntPtr handle, int level, out int left, out int top, out int right, out int bottom);
		[DllImport (Lib)] public static extern void TessResultIteratorDelete (IntPtr handle);
		[DllImport (Lib)] public static extern IntPtr TessResultIteratorGetPageIterator (IntPtr handle);
		[DllImport (Lib)] public static extern IntPtr TessResultIteratorGetChoiceIterator (IntPtr handle);
		[DllImport (Lib)] public static extern IntPtr TessResultIteratorGetUTF8Text (IntPtr handle, int level);
		[DllImport (Lib)] public static extern float TessResultIteratorConfidence (IntPtr handle, int level);
		[DllImport (Lib)] public static extern void TessChoiceIteratorDelete (IntPtr handle);
		[DllImport (Lib)] public static extern int TessChoiceIteratorNext (IntPtr handle);
		[DllImport (Lib)] public static extern IntPtr TessChoiceIteratorGetUTF8Text (IntPtr handle);
		[DllImport (Lib)] public static extern float TessChoiceIteratorConfidence (IntPtr handle);
		[DllImport (Lib)] public static extern IntPtr TessMonitorCreate ();
		[DllImport (Lib)] public static extern void TessMonitorDelete (IntPtr monitor);
		[DllImport (Lib)] public static extern void TessMonitorSetCancelFunc (IntPtr monitor, CancelFunc cancelFunc);
		[DllImport (Lib)] public static extern void TessMonitorSetProgressFunc (IntPtr monitor, ProgressFunc progressFunc);
		[DllImport (Lib)] public static extern int TessMonitorGetProgress (IntPtr monitor);

		public static string Text (IntPtr text, bool owned)
		{
			if (text == IntPtr.Zero)
				return null;
			var value = Marshal.PtrToStringUTF8 (text);
			if (owned)
				TessDeleteText (text);
			return value;
		}
	}

	[JavaClass ("com/googlecode/tesseract/android/TessBaseAPI")]
	public class TessBaseAPI
	{
		readonly IntPtr native = Tess.TessBaseAPICreate ();
		readonly object progressNotifier;
		int imageWidth, imageHeight;
		Rect textRect;
		volatile bool stopped;
		bool debug;

		[Jni ("()V")]
		public TessBaseAPI () { }

		[Jni ("(Lcom/googlecode/tesseract/android/TessBaseAPI$ProgressNotifier;)V")]
		public TessBaseAPI (object progressNotifier) { this.progressNotifier = progressNotifier; }

		internal IntPtr Native => native;

		void Log (string message)
		{
			if (debug)
				Console.Error.WriteLine ("TessBaseAPI: " + message);
		}

		[Jni ("init.(Ljava/lang/String;Ljava/lang/String;)Z")]
		public bool init (string datapath, string language) => init (datapath, language, 3);

		[Jni ("init.(Ljava/lang/String;Ljava/lang/String;I)Z")]
		// datapath is the folder that holds tessdata/; Tesseract itself takes tessdata/.
		public bool init (string datapath, string language, int ocrEngineMode)
		{
			Log ("init " + datapath + " " + language + " " + ocrEngineMode);
			var tessdata = System.IO.Path.Combine (datapath, "tessdata");
			// tess-two throws IllegalArgumentException when datapath has no tessdata subfolder;
			// this stub returns false instead, the same as for a failed engine init.
			return System.IO.Directory.Exists (tessdata) && Tess.TessBaseAPIInit2 (native, tessdata, language, ocrEngineMode) == 0;
		}

		[Jni ("getInitLanguagesAsString.()Ljava/lang/String;")]
		public string getInitLanguagesAsString () => Tess.Text (Tess.TessBaseAPIGetInitLanguagesAsString (native), false);

		[Jni ("getVersion.()Ljava/lang/String;")]
		public string getVersion () => Tess.Text (Tess.TessVersion (), false);

		[Jni ("readConfigFile.(Ljava/lang/String;)V")]
		public void readConfigFile (string filename) => Tess.TessBaseAPIReadConfigFile (native, filename);

		[Jni ("setVariable.(Ljava/lang/String;Ljava/lang/String;)Z")]
		public bool setVariable (string var, string value) => Tess.TessBaseAPISetVariable (native, var, value) != 0;

		[Jni ("setDebug.(Z)V")]
		public void setDebug (bool enabled) => debug = enabled;

		[Jni ("setInputName.(Ljava/lang/String;)V")]
		public void setInputName (string name) => Tess.TessBaseAPISetInputName (native, name);

		[Jni ("setOutputName.(Ljava/lang/String;)V")]
		public void setOutputName (string name) => Tess.TessBaseAPISetOutputName (native, name);

		[Jni ("setPageSegMode.(I)V")]
		public void setPageSegMode (int mode) => Tess.TessBaseAPISetPageSegMode (native, mode);

		[Jni ("getPageSegMode.()I")]
		public int getPageSegMode () => Tess.TessBaseAPIGetPageSegMode (native);

		[Jni ("setImage.(Ljava/io/File;)V")]
		public void setImage (File file)
		{
			var pix = ReadFile.readFile (file) ?? throw new ArgumentException ("no image in " + file.Path);
			setImage (pix);
			pix.recycle ();
		}

		[Jni ("setImage.(Landroid/graphics/Bitmap;)V")]
		public void setImage (Bitmap bmp)
		{
			var pix = ReadFile.readBitmap (bmp);
			setImage (pix);
			pix.recycle ();
		}

		[Jni ("setImage.(Lcom/googlecode/leptonica/android/Pix;)V")]
		public void setImage (Pix image)
		{
			Log ("setImage " + image.getWidth () + "x" + image.getHeight ());
			Tess.TessBaseAPISetImage2 (native, image.Native);
			SetImageSize (image.getWidth (), image.getHeight ());
		}

		[Jni ("setImage.([BIIII)V")]
		public void setImage (byte[] imagedata, int width, int height, int bpp, int bpl)
		{
			Log ("setImage " + width + "x" + height);
			// bpp counts bits (1, 8, 24 or 32); Tesseract takes bytes per pixel, 0 for binary.
			Tess.TessBaseAPISetImage (native, imagedata, width, height, bpp / 8, bpl);
			SetImageSize (width, height);
		}

		void SetImageSize (int width, int height)
		{
			imageWidth = width;
			imageHeight = height;
			textRect = new Rect (0, 0, width, height);
		}

		[Jni ("setRectangle.(Landroid/graphics/Rect;)V")]
		public void setRectangle (Rect rect) => setRectangle (rect.left, rect.top, rect.right - rect.left, rect.bottom - rect.top);

		[Jni ("setRectangle.(IIII)V")]
		public void setRectangle (int left, int top, int width, int height)
		{
			Tess.TessBaseAPISetRectangle (native, left, top, width, height);
			textRect = new Rect (left, top, left + width, top + height);
		}

		[Jni ("getUTF8Text.()Ljava/lang/String;")]
		public string getUTF8Text ()
		{
			Recognize ();
			var text = Tess.Text (Tess.TessBaseAPIGetUTF8Text (native), true);
			Log ("getUTF8Text " + text?.Length + " characters");
			return text?.Trim ();
		}

		// Recognizes with a monitor whose progress goes to onProgressValues and whose cancel follows stop().
		void Recognize ()
		{
			Exception failure = null;
			Tess.CancelFunc cancel = (_, _) => stopped;
			Tess.ProgressFunc progress = (monitor, left, right, top, bottom) => {
				try {
					JavaVM.Call (this, "onProgressValues.(IIIIIIIII)V", Tess.TessMonitorGetProgress (monitor), left, right, top, bottom,
						textRect.left, textRect.right, textRect.top, textRect.bottom);
				} catch (Exception e) {
					failure ??= e;
					stopped = true;
				}
				return true;
			};
			var monitor = Tess.TessMonitorCreate ();
			Tess.TessMonitorSetCancelFunc (monitor, cancel);
			Tess.TessMonitorSetProgressFunc (monitor, progress);
			stopped = false;
			Tess.TessBaseAPIRecognize (native, monitor);
			Tess.TessMonitorDelete (monitor);
			GC.KeepAlive (cancel);
			GC.KeepAlive (progress);
			if (failure != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (failure).Throw ();
		}

		// Tesseract gives the word's box within the text rectangle, counted from its bottom edge.
		[Jni ("onProgressValues.(IIIIIIIII)V")]
		protected void onProgressValues (int percent, int left, int right, int top, int bottom, int textLeft, int textRight, int textTop, int textBottom)
		{
			if (progressNotifier == null)
				return;
			var wordRect = new Rect (textLeft + left, textBottom - top, textLeft + right, textBottom - bottom);
			var values = new ProgressValues (this, percent, wordRect, new Rect (textLeft, textTop, textRight, textBottom));
			JavaVM.Call (progressNotifier, "onProgressValues.(Lcom/googlecode/tesseract/android/TessBaseAPI$ProgressValues;)V", values);
		}

		[Jni ("stop.()V")]
		public void stop () => stopped = true;

		[Jni ("meanConfidence.()I")]
		public int meanConfidence () => Tess.TessBaseAPIMeanTextConf (native);

		[Jni ("wordConfidences.()[I")]
		public int[] wordConfidences ()
		{
			var confidences = new List<int> ();
			var array = Tess.TessBaseAPIAllWordConfidences (native);
			if (array == IntPtr.Zero)
				return confidences.ToArray ();
			for (int i = 0, value; (value = Marshal.ReadInt32 (array, i * 4)) != -1; i++)
				confidences.Add (value);
			Tess.TessDeleteIntArray (array);
			return confidences.ToArray ();
		}

		[Jni ("getHOCRText.(I)Ljava/lang/String;")]
		public string getHOCRText (int page) => Tess.Text (Tess.TessBaseAPIGetHOCRText (native, page), true);

		[Jni ("getBoxText.(I)Ljava/lang/String;")]
		public string getBoxText (int page) => Tess.Text (Tess.TessBaseAPIGetBoxText (native, page), true);

		[Jni ("getThresholdedImage.()Lcom/googlecode/leptonica/android/Pix;")]
		public Pix getThresholdedImage () => Lept.Wrap (Tess.TessBaseAPIGetThresholdedImage (native));

		delegate IntPtr Layout (IntPtr handle, out IntPtr pixa);

		Pixa Components (Layout layout)
		{
			var boxa = layout (native, out IntPtr pixa);
			Lept.boxaDestroy (ref boxa);
			return pixa == IntPtr.Zero ? null : new Pixa ((long) pixa, imageWidth, imageHeight);
		}

		[Jni ("getRegions.()Lcom/googlecode/leptonica/android/Pixa;")]
		public Pixa getRegions () => Components (Tess.TessBaseAPIGetRegions);

		[Jni ("getTextlines.()Lcom/googlecode/leptonica/android/Pixa;")]
		public Pixa getTextlines () => Components ((IntPtr h, out IntPtr p) => Tess.TessBaseAPIGetTextlines (h, out p, IntPtr.Zero));

		[Jni ("getStrips.()Lcom/googlecode/leptonica/android/Pixa;")]
		public Pixa getStrips () => Components ((IntPtr h, out IntPtr p) => Tess.TessBaseAPIGetStrips (h, out p, IntPtr.Zero));

		[Jni ("getWords.()Lcom/googlecode/leptonica/android/Pixa;")]
		public Pixa getWords () => Components (Tess.TessBaseAPIGetWords);

		[Jni ("getConnectedComponents.()Lcom/googlecode/leptonica/android/Pixa;")]
		public Pixa getConnectedComponents () => Components (Tess.TessBaseAPIGetConnectedComponents);

		[Jni ("getResultIterator.()Lcom/googlecode/tesseract/android/ResultIterator;")]
		public ResultIterator getResultIterator ()
		{
			var iterator = Tess.TessBaseAPIGetIterator (native);
			return iterator == IntPtr.Zero ? null : new ResultIterator (iterator);
		}

		[Jni ("clear.()V")]
		public void clear () => Tess.TessBaseAPIClear (native);

		/// <summary>
		/// tess-two frees the native instance here and makes later calls throw
		/// IllegalStateException; this stub only ends the engine, keeps the handle and does no such
		/// check.
		/// </summary>
		[Jni ("end.()V")]
		public void end () => Tess.TessBaseAPIEnd (native);

		[Jni ("beginDocument.(Lcom/googlecode/tesseract/android/TessPdfRenderer;)Z")]
		public bool beginDocument (TessPdfRenderer tessPdfRenderer) => beginDocument (tessPdfRenderer, "");

		[Jni ("beginDocument.(Lcom/googlecode/tesseract/android/TessPdfRenderer;Ljava/lang/String;)Z")]
		public bool beginDocument (TessPdfRenderer tessPdfRenderer, string title) => Tess.TessResultRendererBeginDocument (tessPdfRenderer.Native, title) != 0;

		[Jni ("addPageToDocument.(Lcom/googlecode/leptonica/android/Pix;Ljava/lang/String;Lcom/googlecode/tesseract/android/TessPdfRenderer;)Z")]
		public bool addPageToDocument (Pix imageToProcess, string imageToWrite, TessPdfRenderer tessPdfRenderer) =>
			Tess.TessBaseAPIProcessPage (native, imageToProcess.Native, 0, imageToWrite, null, 0, tessPdfRenderer.Native) != 0;

		[Jni ("endDocument.(Lcom/googlecode/tesseract/android/TessPdfRenderer;)Z")]
		public bool endDocument (TessPdfRenderer tessPdfRenderer) => Tess.TessResultRendererEndDocument (tessPdfRenderer.Native) != 0;

		[JavaClass ("com/googlecode/tesseract/android/TessBaseAPI$ProgressValues")]
		public sealed class ProgressValues
		{
			readonly int percent;
			readonly Rect wordRect, textRect;

			[Jni ("(Lcom/googlecode/tesseract/android/TessBaseAPI;ILandroid/graphics/Rect;Landroid/graphics/Rect;)V")]
			public ProgressValues (TessBaseAPI outer, int percent, Rect wordRect, Rect textRect)
			{
				this.percent = percent;
				this.wordRect = wordRect;
				this.textRect = textRect;
			}

			[Jni ("getPercent.()I")] public int getPercent () => percent;
			[Jni ("getCurrentWordRect.()Landroid/graphics/Rect;")] public Rect getCurrentWordRect () => wordRect;
			[Jni ("getCurrentRect.()Landroid/graphics/Rect;")] public Rect getCurrentRect () => textRect;
		}
	}

	[JavaClass ("com/googlecode/tesseract/android/TessPdfRenderer")]
	public sealed class TessPdfRenderer
	{
		IntPtr native;

		// The renderer writes outputPath + ".pdf", with the font pdf.ttf from the API's tessdata folder.
		[Jni ("(Lcom/googlecode/tesseract/android/TessBaseAPI;Ljava/lang/String;)V")]
		public TessPdfRenderer (TessBaseAPI baseApi, string outputPath)
		{
			native = Tess.TessPDFRendererCreate (outputPath, Tess.Text (Tess.TessBaseAPIGetDatapath (baseApi.Native), false), 0);
		}

		internal IntPtr Native => native != IntPtr.Zero ? native : throw new InvalidOperationException ("TessPdfRenderer already recycled");

		[Jni ("getNativePdfRenderer.()J")]
		public long getNativePdfRenderer () => (long) native;

		[Jni ("recycle.()V")]
		public void recycle ()
		{
			Tess.TessDeleteResultRenderer (native);
			native = IntPtr.Zero;
		}
	}

	[JavaClass ("com/googlecode/tesseract/android/PageIterator")]
	public class PageIterator
	{
		readonly IntPtr pageIterator;

		public PageIterator (IntPtr pageIterator) { this.pageIterator = pageIterator; }

		[Jni ("begin.()V")]
		public void begin () => Tess.TessPageIteratorBegin (pageIterator);

		[Jni ("next.(I)Z")]
		public bool next (int level) => Tess.TessPageIteratorNext (pageIterator, level) != 0;

		[Jni ("getBoundingBox.(I)[I")]
		public int[] getBoundingBox (int level)
		{
			var box = new int [4];
			Tess.TessPageIteratorBoundingBox (pageIterator, level, out box [0], out box [1], out box [2], out box [3]);
			return box;
		}

		[Jni ("getBoundingRect.(I)Landroid/graphics/Rect;")]
		public Rect getBoundingRect (int level)
		{
			var box = getBoundingBox (level);
			return new Rect (box [0], box [1], box [2], box [3]);
		}
	}

	[JavaClass ("com/googlecode/tesseract/android/ResultIterator")]
	public sealed class ResultIterator : PageIterator
	{
		IntPtr native;

		public ResultIterator (IntPtr native) : base (Tess.TessResultIteratorGetPageIterator (native)) { this.native = native; }

		[Jni ("getUTF8Text.(I)Ljava/lang/String;")]
		public string getUTF8Text (int level) => Tess.Text (Tess.TessResultIteratorGetUTF8Text (native, level), true);

		[Jni ("confidence.(I)F")]
		public float confidence (int level) => Tess.TessResultIteratorConfidence (native, level);

		[Jni ("isAtBeginningOf.(I)Z")]
		public bool isAtBeginningOf (int level) => Tess.TessPageIteratorIsAtBeginningOf (Tess.TessResultIteratorGetPageIterator (native), level) != 0;

		[Jni ("isAtFinalElement.(II)Z")]
		public bool isAtFinalElement (int level, int element) => Tess.TessPageIteratorIsAtFinalElement (Tess.TessResultIteratorGetPageIterator (native), level, element) != 0;

		// The symbol's alternatives, best first, each paired with its confidence.
		[Jni ("getSymbolChoicesAndConfidence.()Ljava/util/List;")]
		public ArrayList getSymbolChoicesAndConfidence ()
		{
			var choices = new ArrayList ();
			var choice = Tess.TessResultIteratorGetChoiceIterator (native);
			if (choice == IntPtr.Zero)
				return choices;
			do
				choices.Add (new Pair (Tess.Text (Tess.TessChoiceIteratorGetUTF8Text (choice), false), Tess.TessChoiceIteratorConfidence (choice)));
			while (Tess.TessChoiceIteratorNext (choice) != 0);
			Tess.TessChoiceIteratorDelete (choice);
			return choices;
		}

		[Jni ("delete.()V")]
		public void delete ()
		{
			Tess.TessResultIteratorDelete (native);
			native = IntPtr.Zero;
		}
	}
}
