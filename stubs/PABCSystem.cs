// Stand-in for PascalABC.NET's runtime unit PABCSystem, which no package registry serves:
// only the members that src/Program.cs calls, written from those calls.
using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace PABCSystem
{
	/// <summary>
	/// A text file: Assign names it, Append opens it for adding lines, Close writes them out.
	/// </summary>
	public class Text
	{
		public string Name;
		public StreamWriter Writer;
	}

	public class PABCSystem
	{
		static Random RandomSource = new Random();
		// The input line being read and the position of the next unread character in it.
		static string Line;
		static int Position;

		static string Join(object[] args)
		{
			string s = "";
			foreach (object a in args) s += Convert.ToString(a, CultureInfo.InvariantCulture);
			return s;
		}

		public static void writeln(params object[] args)
		{
			Console.WriteLine(Join(args));
		}

		public static void writeln(Text f, params object[] args)
		{
			f.Writer.WriteLine(Join(args));
		}

		/// <summary>
		/// The next word on standard input, across line breaks. Like Pascal's read, input that
		/// ends, or a word that is no number, stops the program with an error.
		/// </summary>
		static string NextToken()
		{
			while (true)
			{
				if (Line == null)
				{
					Line = Console.In.ReadLine();
					Position = 0;
					if (Line == null) throw new EndOfStreamException("read: the input has ended");
				}
				while (Position < Line.Length && char.IsWhiteSpace(Line[Position])) Position++;
				if (Position < Line.Length) break;
				Line = null;
			}
			int start = Position;
			while (Position < Line.Length && !char.IsWhiteSpace(Line[Position])) Position++;
			return Line.Substring(start, Position - start);
		}

		public static void read(ref double x)
		{
			x = double.Parse(NextToken(), NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		public static void read(ref int x)
		{
			x = int.Parse(NextToken(), NumberStyles.Integer, CultureInfo.InvariantCulture);
		}

		/// <summary>Drops the rest of the input line.</summary>
		public static void readln()
		{
			Line = null;
		}

		public static int Round(double x)
		{
			return (int)Math.Round(x, MidpointRounding.AwayFromZero);
		}

		/// <summary>An integer from a to b, both included.</summary>
		public static int Random(int a, int b)
		{
			return RandomSource.Next(a, b + 1);
		}

		public static double Sin(double x)
		{
			return Math.Sin(x);
		}

		public static double Cos(double x)
		{
			return Math.Cos(x);
		}

		public static string IntToStr(int i)
		{
			return i.ToString(CultureInfo.InvariantCulture);
		}

		public static void Sleep(int milliseconds)
		{
			Thread.Sleep(milliseconds);
		}

		public static void Assign(Text f, string name)
		{
			f.Name = name;
		}

		/// <summary>Opens the file for adding at its end, creating it when missing.</summary>
		public static void Append(Text f)
		{
			f.Writer = new StreamWriter(f.Name, true);
		}

		public static void Close(Text f)
		{
			f.Writer.Close();
		}
	}
}
