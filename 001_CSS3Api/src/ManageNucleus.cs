/*
 * Simulates an atomic nucleus as a cluster of spring-jointed proton and neutron objects whose
 * counts are driven by the public integer fields. While the sandbox manager reports this nucleus
 * as selected, Update adds or removes one particle per frame until each list matches its count,
 * and it keeps the collider radius and viewer scale in step with the shell size. The decay
 * coroutines fade the other particles, swap or hand off particles, and then fade everything back
 * in. Each of them adjusts a count and its list together so that Update does not undo the change.
 * Particles joined to this nucleus call CalculatProtonForce each frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ManageNucleus : MonoBehaviour {
	/// <summary>
	/// Null when there are no protons; otherwise the element keyed by proton count, so 6 protons
	/// looks up entry 6.
	/// </summary>
	public ChemisrtyElements.Element myElement{ 
		get {
			if(protonCount==0){return null;}
			else{return ChemisrtyElements.elementLookup[protonCount];}
		} 
	}
	
	public GameObject protonPrefab;
	public GameObject neutronPrefab;
	public GameObject electronPrefab;
	public GameObject positronPrefab;
	public Texture2D gammaParticle;
	public Texture2D xRayParticle;	
	public AnimationCurve electronCaptureCrv;
	
	public ManageAtomicShell nucleusShell;
	
	public int protonCount;
	public int neutronCount;
	public int electronCount;
	
	/// <summary>
	/// Counts protons plus neutrons, so 6 protons and 8 neutrons give 14.
	/// </summary>
	public int atomicWeight{
		get{ return protonCount+neutronCount; }
	}
	
	/// <summary>
	/// Net charge from protons minus electrons, so 6 protons and 4 electrons give +2 and 6 and 7
	/// give -1.
	/// </summary>
	public int ionization{
		get{ return protonCount - electronCount; }
	}

	/// <summary>
	/// These lists hold the spawned particle objects; the count fields hold the target sizes that
	/// Update works toward.
	/// </summary>
	[SerializeField]
	private List<GameObject> protons = new List<GameObject>();
	[SerializeField]
	private List<GameObject> neutrons = new List<GameObject>();
	
	private ManageAtomSandbox sandboxManager;
	private zSCore_Delegate  vrDelegate;
	
	public ParticleSystem ps;
	
	private SphereCollider sphereCollider;
	
	public AnimationCurve protonForce;

	/// <summary>
	/// Looks up scene-wide singletons once; vrDelegate may be null when the scene has none, which
	/// Update checks for.
	/// </summary>
	void Awake(){
		sandboxManager =(ManageAtomSandbox) FindObjectOfType(typeof(ManageAtomSandbox));
		sphereCollider = GetComponent<SphereCollider>();
		vrDelegate = (zSCore_Delegate) FindObjectOfType(typeof(zSCore_Delegate));
	}
	
	/// <summary>
	/// Selection takes priority over hover when choosing the shell's visual state; only a selected
	/// nucleus reconciles its particles.
	/// </summary>
	void Update () {
		if(sandboxManager.IsNucleusSelected(this)){
			ManageNeutronCount();
			ManageProtonCount();
			nucleusShell.IsSelected();
		} else if(sandboxManager.IsOverNucleus(this)){
			nucleusShell.IsHigh();
		}else{
			nucleusShell.IsNormal();
		}

		// Keeps the collider at twice the shell size, assigning only when the value differs.
		if(sphereCollider.radius!= nucleusShell.shellSize*2f){
			sphereCollider.radius= nucleusShell.shellSize*2f;
		}
		
		
		if(vrDelegate!=null){
			vrDelegate.SetViewerScale(nucleusShell.shellSize*15f);
		}
	}
	
	/// <summary>
	/// Moves the neutron list one step toward neutronCount per call, so a gap of 3 closes over 3
	/// selected frames.
	/// </summary>
	void ManageNeutronCount(){
		if(neutronCount>neutrons.Count){
			// A new neutron starts at the nucleus centre, is tied to this rigidbody by its spring,
			// is parented, and is then scattered by up to shellSize*10 in local space before
			// fading in.
			GameObject newNeutron = (GameObject)Instantiate(neutronPrefab);
			newNeutron.transform.position = transform.position; 
			SpringJoint sj = newNeutron.GetComponent<SpringJoint>();
			sj.connectedBody = rigidbody;
			neutrons.Add(newNeutron);
			newNeutron.transform.parent = transform;
			newNeutron.transform.localPosition += nucleusShell.shellSize*10f*Random.insideUnitSphere;
			FadeAtomicBit fader = newNeutron.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader.FadeIn(0.5f));
		}else if(neutronCount<neutrons.Count){
			// The removed neutron leaves the list at once, and its SpringController detaches and
			// later destroys it.
			GameObject neutronToDie = neutrons[Random.Range(0,neutrons.Count-1)];
			neutrons.Remove(neutronToDie);
			SpringController springController = neutronToDie.GetComponent<SpringController>();
			springController.ReleaseSpring();
			FadeAtomicBit fader = neutronToDie.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader.FadeOut(0.5f));
		}
	}

	/// <summary>
	/// Mirrors ManageNeutronCount for protons, one step per selected frame.
	/// </summary>
	void ManageProtonCount(){
		if(protonCount>protons.Count){
			GameObject newProton = (GameObject)Instantiate(protonPrefab);
			newProton.transform.position = transform.position;
			SpringJoint sj = newProton.GetComponent<SpringJoint>();
			sj.connectedBody = rigidbody;
			newProton.transform.parent = transform;
			protons.Add(newProton);
			newProton.transform.localPosition += nucleusShell.shellSize*10f*Random.insideUnitSphere;
			FadeAtomicBit fader = newProton.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader.FadeIn(0.5f));
		}else if(protonCount<protons.Count){
			GameObject protonToDie = protons[Random.Range(0,protons.Count-1)];
			protons.Remove(protonToDie);
			SpringController springController = protonToDie.GetComponent<SpringController>();
			springController.ReleaseSpring();
			FadeAtomicBit fader = protonToDie.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader.FadeOut(0.5f));
		}
	}
	
	/// <summary>
	/// Sets the particles kinematic so physics stops moving them during the fade, then lets each
	/// fader delete its object. The lists are cleared at once, but the count fields are left
	/// unchanged.
	/// </summary>
	public void FadeAndRemoveAtomicBits(){
		foreach(GameObject n in neutrons){
			n.rigidbody.isKinematic = true;
			FadeAtomicBit fader = n.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader.FadeAndDelete(0.5f));
		}
		foreach(GameObject p in protons){
			p.rigidbody.isKinematic = true;
			FadeAtomicBit fader = p.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader.FadeAndDelete(0.5f));
		}
		
		protons.Clear();
		neutrons.Clear();
	}

	/// <summary>
	/// Sums a repulsion on rootProton from every other proton: the direction points away from each
	/// one and the magnitude is protonForce evaluated at their distance. Coincident protons give a
	/// zero direction and add nothing. With no other protons the result is zero.
	/// </summary>
	public Vector3 CalculatProtonForce(GameObject rootProton){
		Vector3 force = Vector3.zero;
		foreach(GameObject proton in protons){
			if(proton==rootProton){continue;}
			Vector3 dist = rootProton.transform.position - proton.transform.position;
			float distance = dist.magnitude; 
			float mag = protonForce.Evaluate(distance);
			Vector3 repulsion = mag * dist.normalized;
			force += repulsion;
		}
		
		return force;
	}

	/// <summary>
	/// Detaches a random proton from the list and lowers protonCount by the same amount, so Update
	/// does not respawn it. The caller then owns the returned object. Returns null when the list is
	/// empty.
	/// </summary>
	public GameObject LooseRandomProton(){
		if(protons.Count<1){return null;}
		GameObject lostProton = protons[Random.Range(0,protons.Count)];
		protons.Remove(lostProton);
		protonCount--;
		return  lostProton;
	}

	/// <summary>
	/// Neutron counterpart of LooseRandomProton.
	/// </summary>
	public GameObject LooseRandomNuetron(){
		if(neutrons.Count<1){return null;}
		GameObject lostNeutron= neutrons[Random.Range(0,neutrons.Count)];
		neutrons.Remove(lostNeutron);
		neutronCount--;
		return  lostNeutron;
	}
	
	/// <summary>
	/// Picks a random proton without removing it or changing any count; returns null when the list
	/// is empty.
	/// </summary>
	public GameObject GetRandomProton(){
		if(protons.Count<1){return null;}
		GameObject lostProton = protons[Random.Range(0,protons.Count)];
		return  lostProton;
	}
	
	public GameObject GetRandomNuetron(){
		if(neutrons.Count<1){return null;}
		GameObject lostNeutron= neutrons[Random.Range(0,neutrons.Count)];
		return  lostNeutron;
	}
	
	/// <summary>
	/// Subtracts from electronCount with no bounds check, so the count can go negative.
	/// </summary>
	public void LooseElectrons(int numberToLoose){
		electronCount -= numberToLoose;
	}
	
	/// <summary>
	/// Adopts an existing proton. Its world position is saved before reparenting and restored after
	/// the spring is connected, so the proton does not visibly jump. The list and the count both
	/// grow by one.
	/// </summary>
	public void TakeProton(GameObject proton){
		Vector3 cPos = proton.transform.position; 
		proton.transform.parent = transform;
		proton.transform.localPosition = Vector3.zero;
		SpringJoint sj = proton.GetComponent<SpringJoint>();
		sj.connectedBody = rigidbody;
		proton.transform.position = cPos;		
		protons.Add(proton);
		protonCount++;
	}
	
	/// <summary>
	/// Neutron counterpart of TakeProton.
	/// </summary>
	public void TakeNeutron(GameObject neutron){
		Vector3 cPos = neutron.transform.position;
		neutron.transform.parent = transform;
		neutron.transform.localPosition = Vector3.zero;
		SpringJoint sj = neutron.GetComponent<SpringJoint>();
		sj.connectedBody = rigidbody;
		neutron.transform.position = cPos;
		neutrons.Add(neutron);
		neutronCount++;
	}
	
	/// <summary>
	/// Turns one random neutron into a proton plus an ejected electron and expects at least one
	/// neutron to exist. The GUI flag is raised for the whole sequence and cleared at the end.
	/// </summary>
	public IEnumerator BetaDecay(bool emitGamma = false){
		sandboxManager.hideGUIWithoutLosingFocus = true;
		GameObject neutronToDecay = GetRandomNuetron();
		foreach(GameObject neutron in neutrons){
			if(neutron==neutronToDecay){continue;}
			FadeAtomicBit fader = neutron.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader.FadeOut(0.5f));
		} 
	
		foreach(GameObject proton in protons){
			FadeAtomicBit fader = proton.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader.FadeOut(0.5f));
		}
		
		// The one-second wait lets the 0.5 s fades of the other particles finish before the swap.
		yield return new WaitForSeconds(1);
		// The neutron's position is captured before it is destroyed so the new proton appears
		// exactly where it was.
		Vector3 cPos = neutronToDecay.transform.position;
		neutrons.Remove(neutronToDecay);
		// Each count change is paired with a list change so that Update sees no gap between them.
		neutronCount--;
		Destroy(neutronToDecay);
		GameObject newProton = (GameObject)Instantiate(protonPrefab);
		newProton.transform.position = transform.position;
		SpringJoint sj = newProton.GetComponent<SpringJoint>();
		sj.connectedBody = rigidbody;
		newProton.transform.parent = transform;
		protons.Add(newProton);
		protonCount++;
		newProton.transform.position = cPos;
		FadeAtomicBit fader2 = newProton.GetComponent<FadeAtomicBit>();
		fader2.ShowInstantly();
		
		GameObject newElectron = (GameObject)Instantiate(electronPrefab);
		// The electron appears 0.2 units along the new proton's local x axis and gets a random
		// push of magnitude up to 1000.
		newElectron.transform.position = newProton.transform.TransformPoint(0.2f,0f,0f);
		newElectron.rigidbody.AddForce(1000f*Random.insideUnitSphere);
		FadeAtomicBit fader1 = newElectron.GetComponent<FadeAtomicBit>();
		fader1.ShowInstantly();
		
		if(emitGamma){
			EmitGamma(cPos);
		}
		
		// After one second, the electron fades out and the rest of the nucleus fades back in. The
		// electron is destroyed 0.5 s later, once its fade is done.
		yield return new WaitForSeconds(1);
		fader1 = newElectron.GetComponent<FadeAtomicBit>();
		StartCoroutine(fader1.FadeOut(0.5f));
		
		foreach(GameObject proton in protons){
			fader2 = proton.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader2.FadeIn(0.5f));
		}
		foreach(GameObject neutron in neutrons){
			FadeAtomicBit fader = neutron.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader.FadeIn(0.5f));
		} 
		yield return new WaitForSeconds(0.5f);
		
		Destroy(newElectron);
		sandboxManager.hideGUIWithoutLosingFocus = false;
	}

	/// <summary>
	/// Moves an alpha particle of two protons and two neutrons to alphaObj and expects at least two
	/// of each here. The particles chosen are the ones nearest to alphaObj.
	/// </summary>
	public IEnumerator AlphaDecay(ManageNucleus alphaObj, bool emitGamma = false){
		sandboxManager.hideGUIWithoutLosingFocus = true;
		// A linear scan for the proton nearest alphaObj, starting from the first one in the list.
		GameObject proton1 = protons[0];
		foreach(GameObject proton in protons){
			if(proton==proton1){continue;}
			if(Vector3.Distance(proton.transform.position, alphaObj.transform.position)<Vector3.Distance(proton1.transform.position, alphaObj.transform.position)){
				proton1 = proton;
			}
		}
		// proton2 takes the first proton other than proton1, then any closer one that is neither,
		// which gives the second nearest.
		GameObject proton2 = null;
		foreach(GameObject proton in protons){
			if(proton2==null){
				if(proton==proton1){continue;}
				else{proton2 = proton;}
			}else{
				if(proton==proton1||proton==proton2){continue;}
				if(Vector3.Distance(proton.transform.position, alphaObj.transform.position)<Vector3.Distance(proton2.transform.position, alphaObj.transform.position)){
					proton2 = proton;
				}
			}
		}
		
		// The same two-pass nearest search, applied to neutrons.
		GameObject neutron1 = neutrons[0];
		foreach(GameObject neutron in neutrons){
			if(neutron==neutron1){continue;}
			if(Vector3.Distance(neutron.transform.position, alphaObj.transform.position)<Vector3.Distance(neutron1.transform.position, alphaObj.transform.position)){
				neutron1 = neutron;
			}
		}
		GameObject neutron2 = null;
		foreach(GameObject neutron in neutrons){
			if(neutron2==null){
				if(neutron ==neutron1){continue;}
				else{neutron2 = neutron;}
			}else{
				if(neutron==neutron1|| neutron==neutron2){continue;}
				if(Vector3.Distance(neutron.transform.position, alphaObj.transform.position)<Vector3.Distance(neutron2.transform.position, alphaObj.transform.position)){
					neutron2 = neutron;
				}
			}
		}
		

		
		// The particles that are not leaving fade out, and their springs are set to 5.
		foreach(GameObject neutron in neutrons){
			if(neutron==neutron1||  neutron ==neutron2  ){continue;}
			FadeAtomicBit fader = neutron.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader.FadeOut(0.5f));
			SpringJoint sj = neutron.GetComponent<SpringJoint>();
			sj.spring = 5;
		}
		foreach(GameObject proton in protons){
			if(proton==proton1||proton==proton2){continue;}
			FadeAtomicBit fader = proton.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader.FadeOut(0.5f));
			SpringJoint sj = proton.GetComponent<SpringJoint>();
			sj.spring = 5;
		}
		

		yield return new WaitForSeconds(1);
		// They are removed from this nucleus before TakeNeutron and TakeProton add them to
		// alphaObj, which raises alphaObj's counts. The decrements of 2 below keep this nucleus's
		// counts matched to its lists.
		neutrons.Remove(neutron1);
		neutrons.Remove(neutron2);
		protons.Remove(proton1);
		protons.Remove(proton2);
		
		
		alphaObj.TakeNeutron(neutron1);
		alphaObj.TakeNeutron(neutron2);
		alphaObj.TakeProton(proton1);
		alphaObj.TakeProton(proton2);
		
		protonCount-=2;
		neutronCount-=2;
		
		if(emitGamma){
			// Gamma rays are emitted from the nucleus centre, not from the departing particles.
			EmitGamma(transform.position);
		}
		
		yield return new WaitForSeconds(1);

		foreach(GameObject proton in protons){
			FadeAtomicBit fader = proton.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader.FadeIn(0.5f));
			SpringJoint sj = proton.GetComponent<SpringJoint>();
			sj.spring = 5;
		}
		foreach(GameObject neutron in neutrons){
			FadeAtomicBit fader = neutron.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader.FadeIn(0.5f));
			SpringJoint sj = neutron.GetComponent<SpringJoint>();
			sj.spring = 5;
		}
		
		sandboxManager.hideGUIWithoutLosingFocus = false;
		// alphaObj's transferred particles fade and are deleted, and alphaObj is then pushed with
		// force 5000 in a random direction.
		alphaObj.FadeAndRemoveAtomicBits();
		alphaObj.rigidbody.AddForce(5000* Random.onUnitSphere);
	}
	
	/// <summary>
	/// Mirrors BetaDecay in reverse: one random proton becomes a neutron and a positron is ejected.
	/// It expects at least one proton.
	/// </summary>
	public IEnumerator PositronEmission(){
		sandboxManager.hideGUIWithoutLosingFocus = true;
		GameObject protonToDecay = GetRandomProton();
		foreach(GameObject neutron in neutrons){
			FadeAtomicBit fader = neutron.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader.FadeOut(0.5f));
		} 
		
		foreach(GameObject proton in protons){
			if(proton==protonToDecay){continue;}
			FadeAtomicBit fader = proton.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader.FadeOut(0.5f));
		}
		
		yield return new WaitForSeconds(1);
		Vector3 cPos = protonToDecay.transform.position;
		// protonCount and neutronCount each change alongside their lists, so Update sees no
		// mismatch.
		protons.Remove(protonToDecay);
		protonCount--;
		Destroy(protonToDecay);
		GameObject newNeutron = (GameObject)Instantiate(neutronPrefab);
		newNeutron.transform.position = transform.position;
		SpringJoint sj = newNeutron.GetComponent<SpringJoint>();
		sj.connectedBody = rigidbody;
		newNeutron.transform.parent = transform;
		neutrons.Add(newNeutron);
		neutronCount++;
		newNeutron.transform.position = cPos;
		FadeAtomicBit fader2 = newNeutron.GetComponent<FadeAtomicBit>();
		fader2.ShowInstantly();
		
		GameObject newPositron = (GameObject)Instantiate(positronPrefab);
		newPositron.transform.position = newNeutron.transform.TransformPoint(0.2f,0f,0f);
		newPositron.rigidbody.AddForce(1000f*Random.insideUnitSphere);
		FadeAtomicBit fader1 = newPositron.GetComponent<FadeAtomicBit>();
		fader1.ShowInstantly();
		
		yield return new WaitForSeconds(1);
		fader1 = newPositron.GetComponent<FadeAtomicBit>();
		StartCoroutine(fader1.FadeOut(0.5f));
		
		foreach(GameObject proton in protons){
			fader2 = proton.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader2.FadeIn(0.5f));
		}
		foreach(GameObject neutron in neutrons){
			FadeAtomicBit fader = neutron.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader.FadeIn(0.5f));
		} 
		
		yield return new WaitForSeconds(0.5f);
		
		Destroy(newPositron);
		sandboxManager.hideGUIWithoutLosingFocus = false;
	}
	
	/// <summary>
	/// Animates an electron flying into a random proton, which then becomes a neutron.
	/// electronCount drops by one.
	/// </summary>
	public IEnumerator ElectronCapture(){
		sandboxManager.hideGUIWithoutLosingFocus = true;
		GameObject protonToDecay = 	GetRandomProton();
		foreach(GameObject neutron in neutrons){
			FadeAtomicBit fader = neutron.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader.FadeOut(0.5f));
		} 
		
		foreach(GameObject proton in protons){
			if(proton==protonToDecay){continue;}
			FadeAtomicBit fader = proton.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader.FadeOut(0.5f));
		}
		
		yield return new WaitForSeconds(1);
		
		
		GameObject newElectron = (GameObject) Instantiate(electronPrefab);
		// The electron starts 5*shellSize away from the proton, in a random direction within the
		// camera's view plane, since a normalized 2D unit vector is turned into a world direction.
		newElectron.transform.position = 5*nucleusShell.shellSize* MainCamera.current.transform.TransformDirection(Random.insideUnitCircle.normalized)+protonToDecay.transform.position;
		FadeAtomicBit fader2 = newElectron.GetComponent<FadeAtomicBit>();
		StartCoroutine(fader2.FadeIn(0.5f));
		
		float timeToCollide = 0.75f;
		float deltaTime = 0;
		Vector3 initialPos = newElectron.transform.position;
		
		// For 0.75 s the electron slerps toward the proton's current position, with progress
		// shaped by the curve. At 0.375 s, for example, the curve is evaluated at 0.5.
		while(deltaTime<timeToCollide){
			yield return null;
			deltaTime += Time.deltaTime;
			Vector3 desiredPos = protonToDecay.transform.position;
			newElectron.transform.position = Vector3.Slerp(initialPos,desiredPos,electronCaptureCrv.Evaluate(deltaTime/timeToCollide));
		}
		
		// The impact point is read after the flight because the proton may have moved on its
		// spring.
		Vector3 cPos = protonToDecay.transform.position;
		EmmitXRay(cPos);
		protons.Remove(protonToDecay);
		protonCount--;
		Destroy(protonToDecay);
		Destroy(newElectron);
		electronCount--;
		GameObject newNeutron = (GameObject)Instantiate(neutronPrefab);
		newNeutron.transform.position = transform.position;
		SpringJoint sj = newNeutron.GetComponent<SpringJoint>();
		sj.connectedBody = rigidbody;
		newNeutron.transform.parent = transform;
		neutrons.Add(newNeutron);
		neutronCount++;
		newNeutron.transform.position = cPos;
		FadeAtomicBit fader1 = newNeutron.GetComponent<FadeAtomicBit>();
		fader1.ShowInstantly();
		
		yield return new WaitForSeconds(1);
		
		foreach(GameObject proton in protons){
			fader2 = proton.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader2.FadeIn(0.5f));
		}
		foreach(GameObject neutron in neutrons){
			FadeAtomicBit fader = neutron.GetComponent<FadeAtomicBit>();
			StartCoroutine(fader.FadeIn(0.5f));
		} 
		
		sandboxManager.hideGUIWithoutLosingFocus = false;
	}
	
	/// <summary>
	/// The two emitters share one particle system and material. Swapping the texture also affects
	/// any particles still alive from an earlier burst.
	/// </summary>
	private void EmmitXRay(Vector3 pos){
		ps.transform.position = pos;
		ps.renderer.material.mainTexture = xRayParticle;
		ps.Emit(500);
	}
	
	private void EmitGamma(Vector3 pos){
		ps.transform.position = pos;
		ps.renderer.material.mainTexture = gammaParticle;
		ps.Emit(200);
	}
}
