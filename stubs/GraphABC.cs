// Stand-in for PascalABC.NET's graphics unit GraphABC, which no package registry serves: a
// Windows Forms window showing a bitmap that every call draws on. Only the members that
// src/Program.cs calls, written from those calls.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace GraphABC
{
	/// <summary>
	/// The graphics window. It runs on its own background thread and repaints its bitmap twenty
	/// times a second, so the picture grows on screen while the console loop draws.
	/// </summary>
	public class GraphWindow : Form
	{
		// Guards the bitmap against drawing and painting at the same time.
		public readonly object Lock = new object();
		public Bitmap Picture;

		public GraphWindow()
		{
			DoubleBuffered = true;
			SetSize(640, 480);
			System.Windows.Forms.Timer repaint = new System.Windows.Forms.Timer();
			repaint.Interval = 50;
			repaint.Tick += (sender, e) => Invalidate();
			repaint.Start();
		}

		/// <summary>A new white drawing area of w by h.</summary>
		public void SetSize(int w, int h)
		{
			lock (Lock)
			{
				Picture = new Bitmap(w, h);
				using (Graphics g = Graphics.FromImage(Picture)) g.Clear(Color.White);
			}
			if (IsHandleCreated) Invoke((Action)(() => ClientSize = new Size(w, h)));
			else ClientSize = new Size(w, h);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			lock (Lock) e.Graphics.DrawImage(Picture, 0, 0);
		}

		/// <summary>Writes the drawing area to a PNG file.</summary>
		public void Save(string fileName)
		{
			lock (Lock) Picture.Save(fileName, ImageFormat.Png);
		}
	}

	public class GraphABC
	{
		static GraphWindow Opened;
		static System.Drawing.Pen CurrentPen = new System.Drawing.Pen(Color.Black, 1);
		static Font TextFont = new Font(FontFamily.GenericSansSerif, 9);

		/// <summary>The window, made and shown on first use.</summary>
		public static GraphWindow Window()
		{
			if (Opened == null)
			{
				ManualResetEvent ready = new ManualResetEvent(false);
				Thread ui = new Thread(() =>
				{
					GraphWindow w = new GraphWindow();
					w.Shown += (sender, e) => ready.Set();
					Opened = w;
					Application.Run(w);
				});
				ui.IsBackground = true;
				ui.SetApartmentState(ApartmentState.STA);
				ui.Start();
				ready.WaitOne();
			}
			return Opened;
		}

		static void Draw(Action<Graphics> paint)
		{
			GraphWindow w = Window();
			lock (w.Lock)
			{
				using (Graphics g = Graphics.FromImage(w.Picture)) paint(g);
			}
		}

		/// <summary>
		/// Read and write stay on the console, whose output is set to UTF-8 for the Russian
		/// prompts. As the program's first use of this unit, it opens the window.
		/// </summary>
		public static void SetConsoleIO()
		{
			Window();
			if (Console.OutputEncoding.CodePage != 65001) Console.OutputEncoding = new UTF8Encoding(false);
		}

		public static void ClearWindow()
		{
			Draw(g => g.Clear(Color.White));
		}

		public static void SetWindowSize(int w, int h)
		{
			Window().SetSize(w, h);
		}

		public static void SetWindowTop(int y)
		{
			GraphWindow w = Window();
			w.Invoke((Action)(() => w.Top = y));
		}

		public static void SetWindowLeft(int x)
		{
			GraphWindow w = Window();
			w.Invoke((Action)(() => w.Left = x));
		}

		public static void Rectangle(int x1, int y1, int x2, int y2)
		{
			Draw(g => g.DrawRectangle(CurrentPen, x1, y1, x2 - x1, y2 - y1));
		}

		public static void Line(int x1, int y1, int x2, int y2)
		{
			Draw(g => g.DrawLine(CurrentPen, x1, y1, x2, y2));
		}

		public static void Line(int x1, int y1, int x2, int y2, Color c)
		{
			using (System.Drawing.Pen p = new System.Drawing.Pen(c, CurrentPen.Width)) Draw(g => g.DrawLine(p, x1, y1, x2, y2));
		}

		public static void SetPixel(int x, int y, Color c)
		{
			using (SolidBrush b = new SolidBrush(c)) Draw(g => g.FillRectangle(b, x, y, 1, 1));
		}

		public static void TextOut(int x, int y, string s)
		{
			Draw(g => g.DrawString(s, TextFont, Brushes.Black, x, y));
		}

		/// <summary>The current pen, whose Width the drawing loop sets.</summary>
		public static System.Drawing.Pen Pen()
		{
			return CurrentPen;
		}
	}
}
