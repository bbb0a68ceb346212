using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
	public class SourceFormatterTest
	{
		private static readonly string project = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../HighlightTest"));

		// Starts HighlightTest from its output folder, as the README does, and answers its questions.
		private static void Run(string answers)
		{
			ProcessStartInfo start = new ProcessStartInfo("mono", "HighlightTest.exe");
			start.WorkingDirectory = Path.Combine(project, "bin", "Debug");
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			start.RedirectStandardInput = true;
			start.RedirectStandardOutput = true;
			using (Process program = Process.Start(start))
			{
				program.StandardInput.Write(answers);
				program.StandardInput.Close();
				program.StandardOutput.ReadToEnd();
				program.WaitForExit();
				Assert.Equal(0, program.ExitCode);
			}
		}

		[Theory]
		[InlineData(0, "class A { // a < b & c\n string s = \"x\"; }", "<span style=\"color:blue\">class</span>", "<span style=\"color:green\">// a &lt; b &amp; c</span>", "<span style=\"color:maroon\">\"x\"</span>")]
		[InlineData(1, "<a b=\"c\">&amp;<!-- <d> --></a>", "<span style=\"color:blue\">&lt;a</span>", "<span style=\"color:red\">b</span>", "<span style=\"color:maroon\">\"c\"</span>", "<span style=\"color:green\">&lt;!-- &lt;d&gt; --&gt;</span>", "&amp;amp;")]
		[InlineData(2, "Dim s As String = \"a & b\" ' c < d", "<span style=\"color:blue\">Dim</span>", "<span style=\"color:maroon\">\"a &amp; b\"</span>", "<span style=\"color:green\">' c &lt; d</span>")]
		public void FormatsSourceIntoHtml(int section, string source, params string[] expected)
		{
			string folder = Directory.CreateTempSubdirectory().FullName;
			string input = Path.Combine(folder, "source");
			string output = Path.Combine(folder, "output.html");
			File.WriteAllText(input, source);
			string[] answers = { "n\n", "n\n", "n\n" };
			answers[section] = "y\n" + input + "\n" + output + "\n";

			Run(string.Concat(answers));

			string html = File.ReadAllText(output);
			Assert.StartsWith("<html><body><pre>", html);
			foreach (string fragment in expected)
				Assert.Contains(fragment, html);
			Directory.Delete(folder, true);
		}

		[Fact]
		public void BlankAnswersFormatTheSamples()
		{
			string[] outputs = { "SampleCs-Output.html", "SampleXML-Output.html", "SampleVB-Output.html" };
			foreach (string output in outputs)
				File.Delete(Path.Combine(project, output));

			Run("y\n\n\ny\n\n\ny\n\n\n");

			foreach (string output in outputs)
				Assert.True(File.Exists(Path.Combine(project, output)), output);
		}
	}
}
