using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// A25-A29: the chemistry screens, each a level of its own (the program's scene plus the screen), loaded as the engine loads a level
public class ChemistryTests : ProgramTest
{
	// A25: group filters, All/None, a trend, hovering a block shows its value
	[Fact]
	public void PeriodicTableFiltersGroupsAndShowsTrends()
	{
		Level("PeriodicTable");
		PtBlockManager[] blocks = UnityEngine.Object.FindObjectsOfType(typeof(PtBlockManager)).Cast<PtBlockManager>().ToArray();
		// At least 118 blocks, one per element. The logged exceptions are the failure message.
		Assert.True(blocks.Length >= 118, ExceptionsLogged());
		Vector3 hydrogen = MainCamera.current.WorldToScreenPoint(blocks.First(b => b.atomicNumber == 1).transform.position);
		// z > 0 means in front of the camera; the rect check means on screen.
		Assert.True(hydrogen.z > 0f && new Rect(0f, 0f, Screen.width, Screen.height).Contains(hydrogen), hydrogen.ToString());
		ClickOnScreen(Engine.Controls[Engine.FindControl("None")]);
		Engine.Click("Halogens");
		Engine.Wait(1f);
		PtBlockManager chlorine = blocks.First(b => b.atomicNumber == 17), sodium = blocks.First(b => b.atomicNumber == 11);
		Assert.True(chlorine.isEnabled && !sodium.isEnabled);
		// Filtered-out blocks shrink in depth: an enabled block stays above 0.4, a disabled one
		// drops below 0.2.
		Assert.True(chlorine.transform.localScale.z > 0.4f && sodium.transform.localScale.z < 0.2f);
		ClickOnScreen(Engine.Controls[Engine.FindControl("All")]);
		Assert.True(sodium.isEnabled);

		Engine.Click("Boiling Point");
		Engine.Wait(1f);
		// The lowest corner of every block must stay beyond the near clip plane, or tall blocks
		// would be cut off.
		Assert.All(blocks, b => Assert.True(MainCamera.current.WorldToScreenPoint(b.renderer.bounds.min).z > MainCamera.current.nearClipPlane)); // tall blocks stay before the camera
		Vector3 p = MainCamera.current.WorldToScreenPoint(chlorine.transform.position);
		Engine.MouseMove(p.x, p.y);
		Engine.Frames(2);
		// The pointer may hit a taller block in front of chlorine, so the checks use whichever
		// block is reported.
		PtBlockManager over = Find<ManagePeriodicTable>().mouserOverBlock; // chlorine or a taller block in front of it
		Assert.Equal(ChemisrtyElements.elementLookup[over.atomicNumber].boilingPoint, over.currentVal);
		Assert.Contains(Engine.Controls, c => c.Owner == "PeriodicTableGUI" && c.Text == over.currentVal.ToString());
		Engine.Click("Boiling Point"); // the same trend again: off
		Assert.False(Find<ManagePeriodicTable>().IsTrendSelected());
		// A percent of -1 marks a block with no trend shown.
		Assert.Equal(-1f, chlorine.percent);
		Assert.Equal("", ExceptionsLogged());
	}

	// A28: the molecule's atoms and bonds built from its data (water: O, H1, H2; two single bonds 0.96 long)
	[Fact]
	public void MoleculeIsBuiltFromItsData()
	{
		Level("Molecule_water");
		Transform molecule = Find<MakeMolecule>().transform;
		// Atoms come first, in data order, then the bonds.
		Assert.Equal(new[] { "O", "H1", "H2", "Bond(Clone)", "Bond(Clone)" }, Enumerable.Range(0, molecule.childCount).Select(i => molecule.GetChild(i).name));
		Assert.Equal(new Vector3(0.757f, 0.586f, 0f), molecule.Find("H1").position);
		DrawMolecularBond bond = molecule.GetChild(3).GetComponent<DrawMolecularBond>();
		Assert.Equal(1, bond.bondCount);
		// Compared to 3 decimals.
		Assert.Equal(0.957f, bond.length, 3);
		Assert.False(bond.transform.Find("Bond2").gameObject.activeSelf);
		Assert.Equal("", ExceptionsLogged());
	}

	// A29: a cycle takes in CO2, a sunray arrives, one O2 is given off; after 5 s the cycle makes way for a new one, which does the same
	[Fact]
	public void PhotosynthesisCycleEmitsCO2SunrayAndO2()
	{
		Level("Photosynthesis");
		for (int n = 0; n < 2; n++)
		{
			PhotsynthesisCycle cycle = Find<PhotsynthesisCycle>();
			ParticleSystem co2 = cycle.transform.Find("CO2").particleSystem, sunray = cycle.transform.Find("Sunray").particleSystem, o2 = cycle.transform.Find("O2").particleSystem;
			// Each step waits for the one before it: CO2 in, sunray in, sunray gone.
			Assert.True(Engine.RunUntil(() => co2.particleCount == 1, 6f));
			Assert.True(Engine.RunUntil(() => sunray.particleCount == 1, 3f));
			Assert.True(Engine.RunUntil(() => sunray.particleCount == 0, 3f));
			// One frame after the sunray goes lets the O2 be emitted.
			Engine.Frame();
			Assert.Equal(new[] { 0, 1 }, new[] { co2.particleCount, o2.particleCount });
			// Unity's == reports a destroyed object as null; Assert.Null would not.
			Assert.True(Engine.RunUntil(() => cycle == null, 6f));
			Engine.Frame();
			Assert.NotNull(Find<PhotsynthesisCycle>());
		}
		Assert.Equal("", ExceptionsLogged());
	}

	// A27: after the shells are calculated, clicking the first electron of the energy map shows the 1s cloud; the X-Y cross
	// section turns the cutting plane on and cuts the cloud at z = 0
	[Fact]
	public void OrbitalsShowTheCloudOfTheClickedShellAndCutIt()
	{
		Level("Orbitals");
		Orbitals orbitals = Find<Orbitals>();
		Assert.Contains(Engine.Controls, c => c.Text == "Calculating Shells...");
		// all 59 shells take long to calculate: the test gives the screen the first (1s) only, before Start reads the data
		string xml = File.ReadAllText(Path.Combine(Resources.Folder, "../Chemistry/Data/orbitalData.xml"));
		// The XML is cut after the first ParticleCloud and the root is closed again, so only the
		// 1s shell is left.
		File.WriteAllText(Path.Combine(temp, "orbitalData.xml"), xml.Substring(0, xml.IndexOf("</ParticleCloud>")) + "</ParticleCloud></ArrayOfParticleCloud>");
		orbitals.orbitalData = (TextAsset)Resources.Load(Path.Combine(temp, "orbitalData"));
		Assert.True(Engine.RunUntil(() => orbitals.shellsAreReady, 5f), ExceptionsLogged());
		Engine.Frame();
		Vector2 dot = Find<OrbitalsGUI_Main>().dots[0].GetScreenPos();
		// Three pixels inside the dot, with y flipped from GUI to mouse.
		Engine.MouseMove(dot.x + 3, Screen.height - dot.y - 3);
		Engine.MouseClick(0);
		Engine.Wait(1.5f);
		Assert.Equal(Orbitals.ShowShell.s1, orbitals.currentShell);
		int whole = orbitals.particleSystem.particleCount;
		Assert.True(whole > 0);
		Renderer plane = Find<ManageCuttingPlane>().renderer;
		Engine.Frame();
		Assert.False(plane.enabled);
		Engine.Click("X-Y");
		Engine.Frame();
		Assert.True(plane.enabled);
		// The cut must remove some particles but not all of them.
		Assert.InRange(orbitals.particleSystem.particleCount, 1, whole - 1);
		Assert.Equal("", ExceptionsLogged());
	}

	// clicks hydrogen's square of the sandbox's mini periodic table (drawn, not a control: found from the Clear All button)
	static void AddHydrogen()
	{
		Rect clear = Engine.Controls.Last(c => c.Text == "Clear All").Rect;
		// The square's place is an offset from Clear All. For Clear All at (100, 400) the click
		// lands at x 139, y 111 in GUI coordinates.
		Engine.MouseMove(clear.x - 12 + 48 + 3, Screen.height - (clear.y - 321 + 29 + 3));
		Engine.MouseClick(0);
		Engine.Wait(1f);
	}

	// A26: an atom from the mini table; electrons, isotopes and decay change ion, isotope and element; delete (the other
	// atom comes back into view); clear all
	[Fact]
	public void AtomicSandboxChangesAtomElementAndIsotope()
	{
		Level("AtomicSandbox");
		Engine.Wait(1f);
		ManageAtomSandbox sandbox = Find<ManageAtomSandbox>();
		AddHydrogen();
		Engine.Click("Done");
		Engine.Wait(1f);
		// After Done the first atom is the only one, and later it must be the one left.
		ManageNucleus other = sandbox.currentAtoms.Single();
		AddHydrogen();
		ManageNucleus atom = sandbox.currentAtoms.Last();
		GUIControl[] tag = Engine.Controls.Where(c => c.Owner == "AtomicSandboxGUI" && c.Kind == "Label").Take(4).ToArray();
		Assert.Equal(new[] { "2", "1", "H", "Hydrogen" }, tag.Select(c => c.Text));
		Assert.True(new Rect(0f, 0f, Screen.width, Screen.height).Contains(tag[3].Rect.center), tag[3].ToString());
		Engine.Click(Engine.Controls.Where(c => c.Kind == "RepeatButton").ElementAt(3).Index); // electrons +1
		Assert.Equal(-1, atom.ionization);
		Assert.Contains(Engine.Controls, c => c.Text == "1-");
		Engine.Click("Common Isotopes");
		Engine.Click("Hydrogen-3");
		Assert.Equal(3, atom.atomicWeight);
		Engine.Wait(0.5f);
		Engine.Click(Engine.Controls.Single(c => c.Kind == "Button" && c.Rect.width == 48).Index); // tritium: beta decay
		Engine.Wait(3f);
		// Beta decay turns a neutron into a proton. Tritium's 1 proton and 2 neutrons become 2 and
		// 1, and the 2 electrons (after the +1) stay.
		Assert.Equal(new[] { 2, 1, 2 }, new[] { atom.protonCount, atom.neutronCount, atom.electronCount });
		Assert.Equal("", ExceptionsLogged()); // the electron's fade-out ends before it goes (here: the log keeps its last 2000 lines)
		Assert.Contains(Engine.Controls, c => c.Text == "He");
		Engine.Click(Engine.Controls.Where(c => c.Kind == "RepeatButton").ElementAt(4).Index); // protons +1
		Assert.Contains(Engine.Controls, c => c.Text == "Lithium");
		ClickOnScreen(Engine.Controls[Engine.FindControl("Delete this Atom")]);
		Assert.Same(other, sandbox.currentAtoms.Single());
		// A destroyed object compares equal to null only through Unity's ==.
		Assert.True(atom == null);
		Engine.Wait(1f);
		Vector3 seen = MainCamera.current.WorldToScreenPoint(other.transform.position);
		Assert.Same(sandbox.transform, other.transform.parent);
		// The remaining atom must be parented to the sandbox and in front of the camera, on
		// screen.
		Assert.True(seen.z > 0f && new Rect(0f, 0f, Screen.width, Screen.height).Contains(seen), seen.ToString());

		AddHydrogen();
		Engine.Click("Done");
		Engine.Wait(1f);
		Engine.Click("Clear All");
		Assert.Empty(sandbox.currentAtoms);
		Assert.Equal("", ExceptionsLogged());
	}
}
