/*
 * Asks in turn whether to format a C# file, an XML file and a VB file, and handles each one
 * independently. For each "y" it reads an input and an output path, using defaults when a reply is
 * blank. It reads the whole source as text, passes it to the highlighter for that syntax, and
 * writes the result into an HTML page. Only the answer variable is reused across the three
 * prompts.
 */
using System;
using System.IO;

using Squishyware.Text.SyntaxHighlighting;

namespace HighlightTest
{
	class SourceFormatter
	{
		/// <summary>
		/// Marks the main thread as a single-threaded COM apartment; nothing shown here depends on
		/// it.
		/// </summary>
		[STAThread]
		private static void Main(string[] args)
		{
			Console.WriteLine("Do you want to format a CSharp file? (y/n) [n]");
			string answer = Console.ReadLine();
			// Only the exact reply y or Y counts as yes; null at end of input, an empty reply or
			// anything else skips the block.
			if (answer != null && answer.Trim().Length > 0 && answer.ToLower() == "y") 
			{
				string csInFile;
				string csOutFile;

				Console.WriteLine("Enter the location to a CSharp source file [..\\..\\SampleCs.cs]:");
				csInFile = Console.ReadLine();
				// A null or whitespace-only reply falls back to a default path, resolved two
				// levels above the current working directory.
				if (csInFile == null || csInFile.Trim().Length == 0)
					csInFile = "..\\..\\SampleCs.cs";

				Console.WriteLine("Enter the location where you want your formatted CSharp file to save [..\\..\\SampleCs-Output.html]:");
				csOutFile = Console.ReadLine();
				if (csOutFile == null || csOutFile.Trim().Length == 0)
					csOutFile = "..\\..\\SampleCs-Output.html";

				// The SyntaxType value selects which highlighter the factory returns; the XML and
				// VB blocks differ only in this value and their paths.
				SyntaxHighlighter highlighter = SyntaxHighlighter.GetHighlighter(SyntaxType.CSharp);
				StreamReader sr = File.OpenText(csInFile);
				string output = sr.ReadToEnd();
				// The reader is closed before the output is created, so the file is never held
				// open by both streams at once.
				sr.Close();
				output = highlighter.Highlight(output);
				// CreateText overwrites any existing file at the output path.
				StreamWriter sw = File.CreateText(csOutFile);
				// The highlighted text is written unchanged between the opening and closing tags.
				sw.Write("<html><body>");
				sw.Write(output);
				sw.Write("</body></html>");
				sw.Close();
			}

			// Runs whatever was answered to the C# question.
			Console.WriteLine("Do you want to format an XML file? (y/n) [n]");
			answer = Console.ReadLine();
			if (answer != null && answer.Trim().Length > 0 && answer.ToLower() == "y") 
			{
				string xmlInFile;
				string xmlOutFile;

				Console.WriteLine("Enter the location to an XML source file [..\\..\\SampleXML.xml]:");
				xmlInFile = Console.ReadLine();
				if (xmlInFile == null || xmlInFile.Trim().Length == 0)
					xmlInFile = "..\\..\\SampleXML.xml";

				Console.WriteLine("Enter the location where you want your formatted XML file to save [..\\..\\SampleXML-Output.html]:");
				xmlOutFile = Console.ReadLine();
				if (xmlOutFile == null || xmlOutFile.Trim().Length == 0)
					xmlOutFile = "..\\..\\SampleXML-Output.html";

				SyntaxHighlighter highlighter = SyntaxHighlighter.GetHighlighter(SyntaxType.XML);
				StreamReader sr = File.OpenText(xmlInFile);
				string output = sr.ReadToEnd();
				sr.Close();
				output = highlighter.Highlight(output);
				StreamWriter sw = File.CreateText(xmlOutFile);
				sw.Write("<html><body>");
				sw.Write(output);
				sw.Write("</body></html>");
				sw.Close();
			}

			// Runs last, after the C# and XML questions.
			Console.WriteLine("Do you want to format a VB file? (y/n) [n]");
			answer = Console.ReadLine();
			if (answer != null && answer.Trim().Length > 0 && answer.ToLower() == "y") 
			{
				string vbInFile;
				string vbOutFile;

				Console.WriteLine("Enter the location to an VB source file [..\\..\\SampleVB.vb]:");
				vbInFile = Console.ReadLine();
				if (vbInFile == null || vbInFile.Trim().Length == 0)
					vbInFile = "..\\..\\SampleVB.vb";

				Console.WriteLine("Enter the location where you want your formatted VB file to save [..\\..\\SampleVB-Output.html]:");
				vbOutFile = Console.ReadLine();
				if (vbOutFile == null || vbOutFile.Trim().Length == 0)
					vbOutFile = "..\\..\\SampleVB-Output.html";

				SyntaxHighlighter highlighter = SyntaxHighlighter.GetHighlighter(SyntaxType.VB);
				StreamReader sr = File.OpenText(vbInFile);
				string output = sr.ReadToEnd();
				sr.Close();
				output = highlighter.Highlight(output);
				StreamWriter sw = File.CreateText(vbOutFile);
				sw.Write("<html><body>");
				sw.Write(output);
				sw.Write("</body></html>");
				sw.Close();
			}
		}
	}
}
