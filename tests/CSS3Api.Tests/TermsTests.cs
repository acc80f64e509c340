using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// A38: label lists and terms: the terms tools are scenes of their own (loaded as the engine loads a level)
public class TermsTests : ProgramTest
{
	// the merge tool stops at the two terms labelled "Aorta" (6005, 6009), side by side on the screen, each translation with
	// its button to use it for both; the duplicate is deleted and the list saved
	[Fact]
	public void TermManagerMergesDuplicatesIntoTheDataFolder()
	{
		Level("CSTermManager");
		// Any exceptions the scripts logged become the failure message.
		Assert.True(Engine.RunUntil(() => Engine.FindControl("Next") >= 0, 10f), ExceptionsLogged());
		Assert.Equal(new[] { "6005", "6009" }, Engine.Controls.Where(c => c.Text == "6005" || c.Text == "6009").Select(c => c.Text));
		// The untitled buttons are the "use for both" buttons, each 25 wide.
		Assert.All(Engine.Controls.Where(c => c.Kind == "Button" && c.Text == ""), c => Assert.Equal(25f, c.Rect.width));
		// The last Delete belongs to the duplicate, 6009, the second term on the screen.
		ClickOnScreen(Engine.Controls.Last(c => c.Text == "Delete"));
		Assert.True(Engine.RunUntil(() => Engine.Controls.Any(c => c.Text == "Removed 1 terms"), 2f));
		// After the merge, Save is the only button left; Single fails otherwise.
		Engine.Click(Engine.Controls.Single(c => c.Kind == "Button").Index); // Save
		string saved = File.ReadAllText(Path.Combine(temp, "home/cs_data/csTerms.xml"));
		Assert.Contains("<frame>6005</frame>", saved);
		Assert.DoesNotContain("<frame>6009</frame>", saved);
	}

	// export the terms missing from Arabic to the user's documents, fill one in, import it (under the export's header) back into
	// the data folder; export all the Arabic terms
	[Fact]
	public void ImportExportExportsAndImportsALabelList()
	{
		string data = Path.Combine(temp, "home/cs_data"), terms = Path.Combine(temp, "home/Documents/Cyber Science Terms");
		Directory.CreateDirectory(data);
		// Import and export read the data folder, so the shipped terms are copied in first.
		File.Copy(Path.Combine(Resources.Folder, "Data/csTerms.xml"), Path.Combine(data, "csTerms.xml")); // as the merge tool saved it
		Level("ImportExport");
		Engine.Click("Export any terms missing from Arabic to an Excel file");
		// Single fails unless exactly one missing-terms export was written.
		string[] missing = File.ReadAllLines(Directory.GetFiles(Path.Combine(terms, "export"), "Arabic_MissingTerms_*.xls").Single());
		Assert.Equal("Frame\tEnglish\tArabic", missing[0]);
		Assert.Contains("4524\tClick here to start a new session\t", missing);
		Assert.DoesNotContain(missing, l => l.StartsWith("6009")); // a duplicate of 6005 is left out
		// Keeps the export's header and adds one filled row and frame 9999, which doesn't exist.
		// That gives 1 modification and 2 issues: the header line and 9999.
		File.WriteAllText(Path.Combine(terms, "import/Arabic_done.txt"), missing[0] + "\n4524\tClick here to start a new session\tانقر هنا لبدء جلسة جديدة\n9999\tNone\tلا شيء\n");
		Engine.Click("Import into Arabic from a text file");
		Engine.Click("Arabic_done.txt");
		Assert.Contains(Engine.Controls, c => c.Text.EndsWith("There were 1 modifications and 2 issues.")); // the header and 9999
		Assert.Contains("انقر هنا لبدء جلسة جديدة", File.ReadAllText(Path.Combine(data, "csTerms.xml")));
		Engine.Click("Okay");
		Engine.Click("Export all Arabic terms to an Excel file");
		Assert.Contains("4522\tSession Manager\tمدير الجلسات", File.ReadAllLines(Directory.GetFiles(Path.Combine(terms, "export"), "Arabic_AllCurrentTerms_*.xls").Single()));
		Assert.Equal("", ExceptionsLogged());
	}
}
