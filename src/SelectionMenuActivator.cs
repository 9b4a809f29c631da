/*
 * Colours a level-selection menu of 18 buttons green, orange or red from the per-level passed
 * flags read through GameControl.gameControl. Each button has three RawImage overlays, and
 * SetButtons turns on exactly one of them per button. SetButtons runs once from Start and then
 * again every frame from Update, so the menu follows any flag change without being notified.
 * Inside SetButtons the flags are tested in level order, and each true flag rewrites all 54
 * overlays, so the last true block decides the whole picture. The buttons fall into three groups
 * of six (1–6, 7–12, 13–18): if n is the highest passed level, buttons 1 to n+1 are green, the
 * rest of that button's group is orange, and every later group is red.
 */
using UnityEngine;
using UnityEngine.UI;    

/// <summary>
/// Holds the Inspector-assigned references, one GameObject and three colour-named RawImage overlays
/// per button number. SetButtons touches every one of the 54 RawImage fields in its first block
/// alone, so each must be assigned. An unassigned one throws when it is reached, and that ends the
/// pass early, leaving the overlays after it in whatever state they had.
/// </summary>
public class SelectionMenuActivator : MonoBehaviour {

	public GameObject btn01;
	/// <summary>
	/// Button 1 ends green in every state SetButtons can produce, because the level01-false block
	/// and every later block set btn01Green to true.
	/// </summary>
	public RawImage btn01Red;
	public RawImage btn01Orange;
	public RawImage btn01Green;

	public GameObject btn02;
	/// <summary>
	/// Button 2 is orange in the starting state as part of the first group, and turns green once
	/// level01IsPassed is true.
	/// </summary>
	public RawImage btn02Red;
	public RawImage btn02Orange;
	public RawImage btn02Green;

	public GameObject btn03;
	public RawImage btn03Red;
	public RawImage btn03Orange;
	public RawImage btn03Green;

	public GameObject btn04;
	public RawImage btn04Red;
	public RawImage btn04Orange;
	public RawImage btn04Green;

	public GameObject btn05;
	public RawImage btn05Red;
	public RawImage btn05Orange;
	public RawImage btn05Green;

	public GameObject btn06;
	/// <summary>
	/// Button 6 closes the first group. It stays orange until level05IsPassed is true, which is the
	/// one state where the whole first group is green while the whole second group is still red.
	/// </summary>
	public RawImage btn06Red;
	public RawImage btn06Orange;
	public RawImage btn06Green;

	public GameObject btn07;
	/// <summary>
	/// Button 7 opens the second group (7–12). It stays red through the level05 block and goes
	/// straight to green in the level06 block, never showing orange.
	/// </summary>
	public RawImage btn07Red;
	public RawImage btn07Orange;
	public RawImage btn07Green;

	public GameObject btn08;
	public RawImage btn08Red;
	public RawImage btn08Orange;
	public RawImage btn08Green;

	public GameObject btn09;
	public RawImage btn09Red;
	public RawImage btn09Orange;
	public RawImage btn09Green;

	public GameObject btn10;
	public RawImage btn10Red;
	public RawImage btn10Orange;
	public RawImage btn10Green;

	public GameObject btn11;
	public RawImage btn11Red;
	public RawImage btn11Orange;
	public RawImage btn11Green;

	public GameObject btn12;
	/// <summary>
	/// Button 12 closes the second group. It is red up to the level05 block, orange from level06
	/// through level10, and green from level11 on.
	/// </summary>
	public RawImage btn12Red;
	public RawImage btn12Orange;
	public RawImage btn12Green;

	public GameObject btn13;
	/// <summary>
	/// Button 13 opens the third group (13–18). It is red up to the level11 block and goes directly
	/// to green when level12IsPassed is true, like button 7 one group earlier.
	/// </summary>
	public RawImage btn13Red;
	public RawImage btn13Orange;
	public RawImage btn13Green;

	public GameObject btn14;
	public RawImage btn14Red;
	public RawImage btn14Orange;
	public RawImage btn14Green;

	public GameObject btn15;
	public RawImage btn15Red;
	public RawImage btn15Orange;
	public RawImage btn15Green;

	public GameObject btn16;
	public RawImage btn16Red;
	public RawImage btn16Orange;
	public RawImage btn16Green;

	public GameObject btn17;
	public RawImage btn17Red;
	public RawImage btn17Orange;
	public RawImage btn17Green;

	public GameObject btn18;
	/// <summary>
	/// Button 18 turns green only in the level17 and level18 blocks, and is orange from level12
	/// through level16.
	/// </summary>
	public RawImage btn18Red;
	public RawImage btn18Orange;
	public RawImage btn18Green;





	// Use this for initialization
	void Start () {
		SetButtons ();

	}
	
	// Update is called once per frame
	void Update () {
		SetButtons ();
	}






	/// <summary>
	/// Turns the passed flags into one enabled overlay per button. The if blocks have no else, so
	/// several can run in one call and each overwrites the last. With level01 through level03
	/// passed, the level01-true, level02 and level03 blocks all run, and the level03 block leaves
	/// buttons 1–4 green, 5–6 orange and 7–18 red. Flags do not have to be set in order: with only
	/// level10IsPassed true, the starting block runs and then the level10 block replaces it with
	/// green 1–11, orange 12, red 13–18.
	/// </summary>
	void SetButtons () {

		// This is the starting picture when level01 has not been passed: button 1 green, 2–6
		// orange, 7–18 red. Any later true flag overwrites it completely. This is the first read
		// of GameControl.gameControl, so that reference must be set before this component starts,
		// or the call throws here.
		if (GameControl.gameControl.level01IsPassed.Equals (false)) {
			
			// Every button gets one true and two false assignments. Setting all three, not only
			// the one to show, is what turns off an overlay left on by an earlier block or an
			// earlier frame.
			btn01Green.enabled = true;
			btn01Orange.enabled = false;
			btn01Red.enabled = false;

			// Buttons 2–6 are the rest of the first group, so they are orange while button 1 is
			// the only green one.
			btn02Green.enabled = false;
			btn02Orange.enabled = true;
			btn02Red.enabled = false;

			btn03Green.enabled = false;
			btn03Orange.enabled = true;
			btn03Red.enabled = false;

			btn04Green.enabled = false;
			btn04Orange.enabled = true;
			btn04Red.enabled = false;

			btn05Green.enabled = false;
			btn05Orange.enabled = true;
			btn05Red.enabled = false;

			btn06Green.enabled = false;
			btn06Orange.enabled = true;
			btn06Red.enabled = false;

			// Red covers both later groups (7–18) here and in every block up to level05.
			btn07Green.enabled = false;
			btn07Orange.enabled = false;
			btn07Red.enabled = true;

			btn08Green.enabled = false;
			btn08Orange.enabled = false;
			btn08Red.enabled = true;

			btn09Green.enabled = false;
			btn09Orange.enabled = false;
			btn09Red.enabled = true;

			btn10Green.enabled = false;
			btn10Orange.enabled = false;
			btn10Red.enabled = true;

			btn11Green.enabled = false;
			btn11Orange.enabled = false;
			btn11Red.enabled = true;

			btn12Green.enabled = false;
			btn12Orange.enabled = false;
			btn12Red.enabled = true;

			btn13Green.enabled = false;
			btn13Orange.enabled = false;
			btn13Red.enabled = true;

			btn14Green.enabled = false;
			btn14Orange.enabled = false;
			btn14Red.enabled = true;

			btn15Green.enabled = false;
			btn15Orange.enabled = false;
			btn15Red.enabled = true;

			btn16Green.enabled = false;
			btn16Orange.enabled = false;
			btn16Red.enabled = true;

			btn17Green.enabled = false;
			btn17Orange.enabled = false;
			btn17Red.enabled = true;

			btn18Green.enabled = false;
			btn18Orange.enabled = false;
			btn18Red.enabled = true;



		}
		// Tests the same flag as the block above, against true. When level01 is passed, the green
		// edge moves to button 2 (n+1 for n=1) and orange shrinks to buttons 3–6.
		if (GameControl.gameControl.level01IsPassed.Equals (true)) {
			
			btn01Green.enabled = true;
			btn01Orange.enabled = false;
			btn01Red.enabled = false;

			btn02Green.enabled = true;
			btn02Orange.enabled = false;
			btn02Red.enabled = false;

			// Buttons 3–6 remain orange, since they are still inside the first group.
			btn03Green.enabled = false;
			btn03Orange.enabled = true;
			btn03Red.enabled = false;

			btn04Green.enabled = false;
			btn04Orange.enabled = true;
			btn04Red.enabled = false;

			btn05Green.enabled = false;
			btn05Orange.enabled = true;
			btn05Red.enabled = false;

			btn06Green.enabled = false;
			btn06Orange.enabled = true;
			btn06Red.enabled = false;

			// Buttons 7–18 stay red, because the reachable button 2 is still in the first group.
			btn07Green.enabled = false;
			btn07Orange.enabled = false;
			btn07Red.enabled = true;

			btn08Green.enabled = false;
			btn08Orange.enabled = false;
			btn08Red.enabled = true;

			btn09Green.enabled = false;
			btn09Orange.enabled = false;
			btn09Red.enabled = true;

			btn10Green.enabled = false;
			btn10Orange.enabled = false;
			btn10Red.enabled = true;

			btn11Green.enabled = false;
			btn11Orange.enabled = false;
			btn11Red.enabled = true;

			btn12Green.enabled = false;
			btn12Orange.enabled = false;
			btn12Red.enabled = true;

			btn13Green.enabled = false;
			btn13Orange.enabled = false;
			btn13Red.enabled = true;

			btn14Green.enabled = false;
			btn14Orange.enabled = false;
			btn14Red.enabled = true;

			btn15Green.enabled = false;
			btn15Orange.enabled = false;
			btn15Red.enabled = true;

			btn16Green.enabled = false;
			btn16Orange.enabled = false;
			btn16Red.enabled = true;

			btn17Green.enabled = false;
			btn17Orange.enabled = false;
			btn17Red.enabled = true;

			btn18Green.enabled = false;
			btn18Orange.enabled = false;
			btn18Red.enabled = true;
		}

		// Level02 passed moves the green edge to button 3, leaving buttons 4–6 orange and 7–18
		// red. When this block runs after the level01-true block, it overwrites that block's
		// overlays.
		if (GameControl.gameControl.level02IsPassed.Equals (true)) {

			btn01Green.enabled = true;
			btn01Orange.enabled = false;
			btn01Red.enabled = false;

			btn02Green.enabled = true;
			btn02Orange.enabled = false;
			btn02Red.enabled = false;

			btn03Green.enabled = true;
			btn03Orange.enabled = false;
			btn03Red.enabled = false;

			// Orange now starts at button 4, one past the green edge.
			btn04Green.enabled = false;
			btn04Orange.enabled = true;
			btn04Red.enabled = false;

			btn05Green.enabled = false;
			btn05Orange.enabled = true;
			btn05Red.enabled = false;

			btn06Green.enabled = false;
			btn06Orange.enabled = true;
			btn06Red.enabled = false;

			btn07Green.enabled = false;
			btn07Orange.enabled = false;
			btn07Red.enabled = true;

			btn08Green.enabled = false;
			btn08Orange.enabled = false;
			btn08Red.enabled = true;

			btn09Green.enabled = false;
			btn09Orange.enabled = false;
			btn09Red.enabled = true;

			btn10Green.enabled = false;
			btn10Orange.enabled = false;
			btn10Red.enabled = true;

			btn11Green.enabled = false;
			btn11Orange.enabled = false;
			btn11Red.enabled = true;

			btn12Green.enabled = false;
			btn12Orange.enabled = false;
			btn12Red.enabled = true;

			btn13Green.enabled = false;
			btn13Orange.enabled = false;
			btn13Red.enabled = true;

			btn14Green.enabled = false;
			btn14Orange.enabled = false;
			btn14Red.enabled = true;

			btn15Green.enabled = false;
			btn15Orange.enabled = false;
			btn15Red.enabled = true;

			btn16Green.enabled = false;
			btn16Orange.enabled = false;
			btn16Red.enabled = true;

			btn17Green.enabled = false;
			btn17Orange.enabled = false;
			btn17Red.enabled = true;

			btn18Green.enabled = false;
			btn18Orange.enabled = false;
			btn18Red.enabled = true;
		}





		// Level03 passed gives green 1–4, orange 5–6 and red 7–18.
		if (GameControl.gameControl.level03IsPassed.Equals (true)) {

			btn01Green.enabled = true;
			btn01Orange.enabled = false;
			btn01Red.enabled = false;

			btn02Green.enabled = true;
			btn02Orange.enabled = false;
			btn02Red.enabled = false;

			btn03Green.enabled = true;
			btn03Orange.enabled = false;
			btn03Red.enabled = false;

			btn04Green.enabled = true;
			btn04Orange.enabled = false;
			btn04Red.enabled = false;

			// Only buttons 5 and 6 are left orange in the first group.
			btn05Green.enabled = false;
			btn05Orange.enabled = true;
			btn05Red.enabled = false;

			btn06Green.enabled = false;
			btn06Orange.enabled = true;
			btn06Red.enabled = false;

			btn07Green.enabled = false;
			btn07Orange.enabled = false;
			btn07Red.enabled = true;

			btn08Green.enabled = false;
			btn08Orange.enabled = false;
			btn08Red.enabled = true;

			btn09Green.enabled = false;
			btn09Orange.enabled = false;
			btn09Red.enabled = true;

			btn10Green.enabled = false;
			btn10Orange.enabled = false;
			btn10Red.enabled = true;

			btn11Green.enabled = false;
			btn11Orange.enabled = false;
			btn11Red.enabled = true;

			btn12Green.enabled = false;
			btn12Orange.enabled = false;
			btn12Red.enabled = true;

			btn13Green.enabled = false;
			btn13Orange.enabled = false;
			btn13Red.enabled = true;

			btn14Green.enabled = false;
			btn14Orange.enabled = false;
			btn14Red.enabled = true;

			btn15Green.enabled = false;
			btn15Orange.enabled = false;
			btn15Red.enabled = true;

			btn16Green.enabled = false;
			btn16Orange.enabled = false;
			btn16Red.enabled = true;

			btn17Green.enabled = false;
			btn17Orange.enabled = false;
			btn17Red.enabled = true;

			btn18Green.enabled = false;
			btn18Orange.enabled = false;
			btn18Red.enabled = true;
		}




		// Level04 passed gives green 1–5, and button 6 is the only orange overlay left.
		if (GameControl.gameControl.level04IsPassed.Equals (true)) {

			btn01Green.enabled = true;
			btn01Orange.enabled = false;
			btn01Red.enabled = false;

			btn02Green.enabled = true;
			btn02Orange.enabled = false;
			btn02Red.enabled = false;

			btn03Green.enabled = true;
			btn03Orange.enabled = false;
			btn03Red.enabled = false;

			btn04Green.enabled = true;
			btn04Orange.enabled = false;
			btn04Red.enabled = false;

			btn05Green.enabled = true;
			btn05Orange.enabled = false;
			btn05Red.enabled = false;

			// Button 6 is the last orange one, and the group boundary at 6 keeps button 7 red.
			btn06Green.enabled = false;
			btn06Orange.enabled = true;
			btn06Red.enabled = false;

			btn07Green.enabled = false;
			btn07Orange.enabled = false;
			btn07Red.enabled = true;

			btn08Green.enabled = false;
			btn08Orange.enabled = false;
			btn08Red.enabled = true;

			btn09Green.enabled = false;
			btn09Orange.enabled = false;
			btn09Red.enabled = true;

			btn10Green.enabled = false;
			btn10Orange.enabled = false;
			btn10Red.enabled = true;

			btn11Green.enabled = false;
			btn11Orange.enabled = false;
			btn11Red.enabled = true;

			btn12Green.enabled = false;
			btn12Orange.enabled = false;
			btn12Red.enabled = true;

			btn13Green.enabled = false;
			btn13Orange.enabled = false;
			btn13Red.enabled = true;

			btn14Green.enabled = false;
			btn14Orange.enabled = false;
			btn14Red.enabled = true;

			btn15Green.enabled = false;
			btn15Orange.enabled = false;
			btn15Red.enabled = true;

			btn16Green.enabled = false;
			btn16Orange.enabled = false;
			btn16Red.enabled = true;

			btn17Green.enabled = false;
			btn17Orange.enabled = false;
			btn17Red.enabled = true;

			btn18Green.enabled = false;
			btn18Orange.enabled = false;
			btn18Red.enabled = true;
		}
		
		// Level05 passed makes the whole first group green (n+1 = 6) with no orange anywhere. The
		// second group stays red because button 7 is past the edge and outside the group that
		// holds it.
		if (GameControl.gameControl.level05IsPassed.Equals (true)) {

			btn01Green.enabled = true;
			btn01Orange.enabled = false;
			btn01Red.enabled = false;

			btn02Green.enabled = true;
			btn02Orange.enabled = false;
			btn02Red.enabled = false;

			btn03Green.enabled = true;
			btn03Orange.enabled = false;
			btn03Red.enabled = false;

			btn04Green.enabled = true;
			btn04Orange.enabled = false;
			btn04Red.enabled = false;

			btn05Green.enabled = true;
			btn05Orange.enabled = false;
			btn05Red.enabled = false;

			btn06Green.enabled = true;
			btn06Orange.enabled = false;
			btn06Red.enabled = false;

			// Button 7 is still red here, unlike the level06 block below.
			btn07Green.enabled = false;
			btn07Orange.enabled = false;
			btn07Red.enabled = true;

			btn08Green.enabled = false;
			btn08Orange.enabled = false;
			btn08Red.enabled = true;

			btn09Green.enabled = false;
			btn09Orange.enabled = false;
			btn09Red.enabled = true;

			btn10Green.enabled = false;
			btn10Orange.enabled = false;
			btn10Red.enabled = true;

			btn11Green.enabled = false;
			btn11Orange.enabled = false;
			btn11Red.enabled = true;

			btn12Green.enabled = false;
			btn12Orange.enabled = false;
			btn12Red.enabled = true;

			btn13Green.enabled = false;
			btn13Orange.enabled = false;
			btn13Red.enabled = true;

			btn14Green.enabled = false;
			btn14Orange.enabled = false;
			btn14Red.enabled = true;

			btn15Green.enabled = false;
			btn15Orange.enabled = false;
			btn15Red.enabled = true;

			btn16Green.enabled = false;
			btn16Orange.enabled = false;
			btn16Red.enabled = true;

			btn17Green.enabled = false;
			btn17Orange.enabled = false;
			btn17Red.enabled = true;

			btn18Green.enabled = false;
			btn18Orange.enabled = false;
			btn18Red.enabled = true;
		}

		// Level06 passed moves the edge to button 7, the first button of the second group. Buttons
		// 1–7 turn green, 8–12 orange for the rest of that group, and 13–18 red.
		if (GameControl.gameControl.level06IsPassed.Equals (true)) {

			btn01Green.enabled = true;
			btn01Orange.enabled = false;
			btn01Red.enabled = false;

			btn02Green.enabled = true;
			btn02Orange.enabled = false;
			btn02Red.enabled = false;

			btn03Green.enabled = true;
			btn03Orange.enabled = false;
			btn03Red.enabled = false;

			btn04Green.enabled = true;
			btn04Orange.enabled = false;
			btn04Red.enabled = false;

			btn05Green.enabled = true;
			btn05Orange.enabled = false;
			btn05Red.enabled = false;

			btn06Green.enabled = true;
			btn06Orange.enabled = false;
			btn06Red.enabled = false;

			// This is the only step where button 7 changes, going from red straight to green.
			btn07Green.enabled = true;
			btn07Orange.enabled = false;
			btn07Red.enabled = false;

			// Orange now fills the rest of the second group, buttons 8–12, in the same way 2–6 did
			// in the starting picture.
			btn08Green.enabled = false;
			btn08Orange.enabled = true;
			btn08Red.enabled = false;

			btn09Green.enabled = false;
			btn09Orange.enabled = true;
			btn09Red.enabled = false;

			btn10Green.enabled = false;
			btn10Orange.enabled = true;
			btn10Red.enabled = false;

			btn11Green.enabled = false;
			btn11Orange.enabled = true;
			btn11Red.enabled = false;

			btn12Green.enabled = false;
			btn12Orange.enabled = true;
			btn12Red.enabled = false;

			// The third group (13–18) stays red through the level11 block.
			btn13Green.enabled = false;
			btn13Orange.enabled = false;
			btn13Red.enabled = true;

			btn14Green.enabled = false;
			btn14Orange.enabled = false;
			btn14Red.enabled = true;

			btn15Green.enabled = false;
			btn15Orange.enabled = false;
			btn15Red.enabled = true;

			btn16Green.enabled = false;
			btn16Orange.enabled = false;
			btn16Red.enabled = true;

			btn17Green.enabled = false;
			btn17Orange.enabled = false;
			btn17Red.enabled = true;

			btn18Green.enabled = false;
			btn18Orange.enabled = false;
			btn18Red.enabled = true;
		}

		// Level07 passed gives green 1–8, orange 9–12 and red 13–18.
		if (GameControl.gameControl.level07IsPassed.Equals (true)) {

			btn01Green.enabled = true;
			btn01Orange.enabled = false;
			btn01Red.enabled = false;

			btn02Green.enabled = true;
			btn02Orange.enabled = false;
			btn02Red.enabled = false;

			btn03Green.enabled = true;
			btn03Orange.enabled = false;
			btn03Red.enabled = false;

			btn04Green.enabled = true;
			btn04Orange.enabled = false;
			btn04Red.enabled = false;

			btn05Green.enabled = true;
			btn05Orange.enabled = false;
			btn05Red.enabled = false;

			btn06Green.enabled = true;
			btn06Orange.enabled = false;
			btn06Red.enabled = false;

			btn07Green.enabled = true;
			btn07Orange.enabled = false;
			btn07Red.enabled = false;

			btn08Green.enabled = true;
			btn08Orange.enabled = false;
			btn08Red.enabled = false;

			// Orange starts one past the edge, at button 9.
			btn09Green.enabled = false;
			btn09Orange.enabled = true;
			btn09Red.enabled = false;

			btn10Green.enabled = false;
			btn10Orange.enabled = true;
			btn10Red.enabled = false;

			btn11Green.enabled = false;
			btn11Orange.enabled = true;
			btn11Red.enabled = false;

			btn12Green.enabled = false;
			btn12Orange.enabled = true;
			btn12Red.enabled = false;

			btn13Green.enabled = false;
			btn13Orange.enabled = false;
			btn13Red.enabled = true;

			btn14Green.enabled = false;
			btn14Orange.enabled = false;
			btn14Red.enabled = true;

			btn15Green.enabled = false;
			btn15Orange.enabled = false;
			btn15Red.enabled = true;

			btn16Green.enabled = false;
			btn16Orange.enabled = false;
			btn16Red.enabled = true;

			btn17Green.enabled = false;
			btn17Orange.enabled = false;
			btn17Red.enabled = true;

			btn18Green.enabled = false;
			btn18Orange.enabled = false;
			btn18Red.enabled = true;
		}

		// Level08 passed gives green 1–9, orange 10–12 and red 13–18.
		if (GameControl.gameControl.level08IsPassed.Equals (true)) {

			btn01Green.enabled = true;
			btn01Orange.enabled = false;
			btn01Red.enabled = false;

			btn02Green.enabled = true;
			btn02Orange.enabled = false;
			btn02Red.enabled = false;

			btn03Green.enabled = true;
			btn03Orange.enabled = false;
			btn03Red.enabled = false;

			btn04Green.enabled = true;
			btn04Orange.enabled = false;
			btn04Red.enabled = false;

			btn05Green.enabled = true;
			btn05Orange.enabled = false;
			btn05Red.enabled = false;

			btn06Green.enabled = true;
			btn06Orange.enabled = false;
			btn06Red.enabled = false;

			btn07Green.enabled = true;
			btn07Orange.enabled = false;
			btn07Red.enabled = false;

			btn08Green.enabled = true;
			btn08Orange.enabled = false;
			btn08Red.enabled = false;

			btn09Green.enabled = true;
			btn09Orange.enabled = false;
			btn09Red.enabled = false;

			// Buttons 10–12 are the orange rest of the second group.
			btn10Green.enabled = false;
			btn10Orange.enabled = true;
			btn10Red.enabled = false;

			btn11Green.enabled = false;
			btn11Orange.enabled = true;
			btn11Red.enabled = false;

			btn12Green.enabled = false;
			btn12Orange.enabled = true;
			btn12Red.enabled = false;

			btn13Green.enabled = false;
			btn13Orange.enabled = false;
			btn13Red.enabled = true;

			btn14Green.enabled = false;
			btn14Orange.enabled = false;
			btn14Red.enabled = true;

			btn15Green.enabled = false;
			btn15Orange.enabled = false;
			btn15Red.enabled = true;

			btn16Green.enabled = false;
			btn16Orange.enabled = false;
			btn16Red.enabled = true;

			btn17Green.enabled = false;
			btn17Orange.enabled = false;
			btn17Red.enabled = true;

			btn18Green.enabled = false;
			btn18Orange.enabled = false;
			btn18Red.enabled = true;
		}

		// Level09 passed gives green 1–10, orange 11–12 and red 13–18.
		if (GameControl.gameControl.level09IsPassed.Equals (true)) {

			btn01Green.enabled = true;
			btn01Orange.enabled = false;
			btn01Red.enabled = false;

			btn02Green.enabled = true;
			btn02Orange.enabled = false;
			btn02Red.enabled = false;

			btn03Green.enabled = true;
			btn03Orange.enabled = false;
			btn03Red.enabled = false;

			btn04Green.enabled = true;
			btn04Orange.enabled = false;
			btn04Red.enabled = false;

			btn05Green.enabled = true;
			btn05Orange.enabled = false;
			btn05Red.enabled = false;

			btn06Green.enabled = true;
			btn06Orange.enabled = false;
			btn06Red.enabled = false;

			btn07Green.enabled = true;
			btn07Orange.enabled = false;
			btn07Red.enabled = false;

			btn08Green.enabled = true;
			btn08Orange.enabled = false;
			btn08Red.enabled = false;

			btn09Green.enabled = true;
			btn09Orange.enabled = false;
			btn09Red.enabled = false;

			btn10Green.enabled = true;
			btn10Orange.enabled = false;
			btn10Red.enabled = false;

			// Only buttons 11 and 12 remain orange.
			btn11Green.enabled = false;
			btn11Orange.enabled = true;
			btn11Red.enabled = false;

			btn12Green.enabled = false;
			btn12Orange.enabled = true;
			btn12Red.enabled = false;

			btn13Green.enabled = false;
			btn13Orange.enabled = false;
			btn13Red.enabled = true;

			btn14Green.enabled = false;
			btn14Orange.enabled = false;
			btn14Red.enabled = true;

			btn15Green.enabled = false;
			btn15Orange.enabled = false;
			btn15Red.enabled = true;

			btn16Green.enabled = false;
			btn16Orange.enabled = false;
			btn16Red.enabled = true;

			btn17Green.enabled = false;
			btn17Orange.enabled = false;
			btn17Red.enabled = true;

			btn18Green.enabled = false;
			btn18Orange.enabled = false;
			btn18Red.enabled = true;

		}



		// Level10 passed gives green 1–11, and button 12 is the only orange overlay left.
		if (GameControl.gameControl.level10IsPassed.Equals (true)) {

			btn01Green.enabled = true;
			btn01Orange.enabled = false;
			btn01Red.enabled = false;

			btn02Green.enabled = true;
			btn02Orange.enabled = false;
			btn02Red.enabled = false;

			btn03Green.enabled = true;
			btn03Orange.enabled = false;
			btn03Red.enabled = false;

			btn04Green.enabled = true;
			btn04Orange.enabled = false;
			btn04Red.enabled = false;

			btn05Green.enabled = true;
			btn05Orange.enabled = false;
			btn05Red.enabled = false;

			btn06Green.enabled = true;
			btn06Orange.enabled = false;
			btn06Red.enabled = false;

			btn07Green.enabled = true;
			btn07Orange.enabled = false;
			btn07Red.enabled = false;

			btn08Green.enabled = true;
			btn08Orange.enabled = false;
			btn08Red.enabled = false;

			btn09Green.enabled = true;
			btn09Orange.enabled = false;
			btn09Red.enabled = false;

			btn10Green.enabled = true;
			btn10Orange.enabled = false;
			btn10Red.enabled = false;

			btn11Green.enabled = true;
			btn11Orange.enabled = false;
			btn11Red.enabled = false;

			// Button 12 is the last orange one, with the third group still red after it.
			btn12Green.enabled = false;
			btn12Orange.enabled = true;
			btn12Red.enabled = false;

			btn13Green.enabled = false;
			btn13Orange.enabled = false;
			btn13Red.enabled = true;

			btn14Green.enabled = false;
			btn14Orange.enabled = false;
			btn14Red.enabled = true;

			btn15Green.enabled = false;
			btn15Orange.enabled = false;
			btn15Red.enabled = true;

			btn16Green.enabled = false;
			btn16Orange.enabled = false;
			btn16Red.enabled = true;

			btn17Green.enabled = false;
			btn17Orange.enabled = false;
			btn17Red.enabled = true;

			btn18Green.enabled = false;
			btn18Orange.enabled = false;
			btn18Red.enabled = true;
		}

		// Level11 passed makes buttons 1–12 green with no orange and 13–18 red. This matches the
		// level05 block one group later.
		if (GameControl.gameControl.level11IsPassed.Equals (true)) {

			btn01Green.enabled = true;
			btn01Orange.enabled = false;
			btn01Red.enabled = false;

			btn02Green.enabled = true;
			btn02Orange.enabled = false;
			btn02Red.enabled = false;

			btn03Green.enabled = true;
			btn03Orange.enabled = false;
			btn03Red.enabled = false;

			btn04Green.enabled = true;
			btn04Orange.enabled = false;
			btn04Red.enabled = false;

			btn05Green.enabled = true;
			btn05Orange.enabled = false;
			btn05Red.enabled = false;

			btn06Green.enabled = true;
			btn06Orange.enabled = false;
			btn06Red.enabled = false;

			btn07Green.enabled = true;
			btn07Orange.enabled = false;
			btn07Red.enabled = false;

			btn08Green.enabled = true;
			btn08Orange.enabled = false;
			btn08Red.enabled = false;

			btn09Green.enabled = true;
			btn09Orange.enabled = false;
			btn09Red.enabled = false;

			btn10Green.enabled = true;
			btn10Orange.enabled = false;
			btn10Red.enabled = false;

			btn11Green.enabled = true;
			btn11Orange.enabled = false;
			btn11Red.enabled = false;

			btn12Green.enabled = true;
			btn12Orange.enabled = false;
			btn12Red.enabled = false;

			// Button 13 is still red here, because the edge (n+1 = 12) stops at the end of the
			// second group.
			btn13Green.enabled = false;
			btn13Orange.enabled = false;
			btn13Red.enabled = true;

			btn14Green.enabled = false;
			btn14Orange.enabled = false;
			btn14Red.enabled = true;

			btn15Green.enabled = false;
			btn15Orange.enabled = false;
			btn15Red.enabled = true;

			btn16Green.enabled = false;
			btn16Orange.enabled = false;
			btn16Red.enabled = true;

			btn17Green.enabled = false;
			btn17Orange.enabled = false;
			btn17Red.enabled = true;

			btn18Green.enabled = false;
			btn18Orange.enabled = false;
			btn18Red.enabled = true;

		}
		// Level12 passed moves the edge to button 13, so buttons 1–13 are green and the rest of
		// the third group, 14–18, is orange. This is the first block that leaves no red overlay
		// on.
		if (GameControl.gameControl.level12IsPassed.Equals (true)) {

			btn01Green.enabled = true;
			btn01Orange.enabled = false;
			btn01Red.enabled = false;

			btn02Green.enabled = true;
			btn02Orange.enabled = false;
			btn02Red.enabled = false;

			btn03Green.enabled = true;
			btn03Orange.enabled = false;
			btn03Red.enabled = false;

			btn04Green.enabled = true;
			btn04Orange.enabled = false;
			btn04Red.enabled = false;

			btn05Green.enabled = true;
			btn05Orange.enabled = false;
			btn05Red.enabled = false;

			btn06Green.enabled = true;
			btn06Orange.enabled = false;
			btn06Red.enabled = false;

			btn07Green.enabled = true;
			btn07Orange.enabled = false;
			btn07Red.enabled = false;

			btn08Green.enabled = true;
			btn08Orange.enabled = false;
			btn08Red.enabled = false;

			btn09Green.enabled = true;
			btn09Orange.enabled = false;
			btn09Red.enabled = false;

			btn10Green.enabled = true;
			btn10Orange.enabled = false;
			btn10Red.enabled = false;

			btn11Green.enabled = true;
			btn11Orange.enabled = false;
			btn11Red.enabled = false;

			btn12Green.enabled = true;
			btn12Orange.enabled = false;
			btn12Red.enabled = false;

			// This is the only step where button 13 changes, going from red straight to green.
			btn13Green.enabled = true;
			btn13Orange.enabled = false;
			btn13Red.enabled = false;

			// With no later group, orange covers all of buttons 14–18 and nothing is red.
			btn14Green.enabled = false;
			btn14Orange.enabled = true;
			btn14Red.enabled = false;

			btn15Green.enabled = false;
			btn15Orange.enabled = true;
			btn15Red.enabled = false;

			btn16Green.enabled = false;
			btn16Orange.enabled = true;
			btn16Red.enabled = false;

			btn17Green.enabled = false;
			btn17Orange.enabled = true;
			btn17Red.enabled = false;

			btn18Green.enabled = false;
			btn18Orange.enabled = true;
			btn18Red.enabled = false;
		}

		// Level13 passed gives green 1–14 and orange 15–18.
		if (GameControl.gameControl.level13IsPassed.Equals (true)) {

			btn01Green.enabled = true;
			btn01Orange.enabled = false;
			btn01Red.enabled = false;

			btn02Green.enabled = true;
			btn02Orange.enabled = false;
			btn02Red.enabled = false;

			btn03Green.enabled = true;
			btn03Orange.enabled = false;
			btn03Red.enabled = false;

			btn04Green.enabled = true;
			btn04Orange.enabled = false;
			btn04Red.enabled = false;

			btn05Green.enabled = true;
			btn05Orange.enabled = false;
			btn05Red.enabled = false;

			btn06Green.enabled = true;
			btn06Orange.enabled = false;
			btn06Red.enabled = false;

			btn07Green.enabled = true;
			btn07Orange.enabled = false;
			btn07Red.enabled = false;

			btn08Green.enabled = true;
			btn08Orange.enabled = false;
			btn08Red.enabled = false;

			btn09Green.enabled = true;
			btn09Orange.enabled = false;
			btn09Red.enabled = false;

			btn10Green.enabled = true;
			btn10Orange.enabled = false;
			btn10Red.enabled = false;

			btn11Green.enabled = true;
			btn11Orange.enabled = false;
			btn11Red.enabled = false;

			btn12Green.enabled = true;
			btn12Orange.enabled = false;
			btn12Red.enabled = false;

			btn13Green.enabled = true;
			btn13Orange.enabled = false;
			btn13Red.enabled = false;

			btn14Green.enabled = true;
			btn14Orange.enabled = false;
			btn14Red.enabled = false;

			// Orange starts one past the edge, at button 15.
			btn15Green.enabled = false;
			btn15Orange.enabled = true;
			btn15Red.enabled = false;

			btn16Green.enabled = false;
			btn16Orange.enabled = true;
			btn16Red.enabled = false;

			btn17Green.enabled = false;
			btn17Orange.enabled = true;
			btn17Red.enabled = false;

			btn18Green.enabled = false;
			btn18Orange.enabled = true;
			btn18Red.enabled = false;
		}

		// Level14 passed gives green 1–15 and orange 16–18.
		if (GameControl.gameControl.level14IsPassed.Equals (true)) {

			btn01Green.enabled = true;
			btn01Orange.enabled = false;
			btn01Red.enabled = false;

			btn02Green.enabled = true;
			btn02Orange.enabled = false;
			btn02Red.enabled = false;

			btn03Green.enabled = true;
			btn03Orange.enabled = false;
			btn03Red.enabled = false;

			btn04Green.enabled = true;
			btn04Orange.enabled = false;
			btn04Red.enabled = false;

			btn05Green.enabled = true;
			btn05Orange.enabled = false;
			btn05Red.enabled = false;

			btn06Green.enabled = true;
			btn06Orange.enabled = false;
			btn06Red.enabled = false;

			btn07Green.enabled = true;
			btn07Orange.enabled = false;
			btn07Red.enabled = false;

			btn08Green.enabled = true;
			btn08Orange.enabled = false;
			btn08Red.enabled = false;

			btn09Green.enabled = true;
			btn09Orange.enabled = false;
			btn09Red.enabled = false;

			btn10Green.enabled = true;
			btn10Orange.enabled = false;
			btn10Red.enabled = false;

			btn11Green.enabled = true;
			btn11Orange.enabled = false;
			btn11Red.enabled = false;

			btn12Green.enabled = true;
			btn12Orange.enabled = false;
			btn12Red.enabled = false;

			btn13Green.enabled = true;
			btn13Orange.enabled = false;
			btn13Red.enabled = false;

			btn14Green.enabled = true;
			btn14Orange.enabled = false;
			btn14Red.enabled = false;

			btn15Green.enabled = true;
			btn15Orange.enabled = false;
			btn15Red.enabled = false;

			// Buttons 16–18 are the orange remainder.
			btn16Green.enabled = false;
			btn16Orange.enabled = true;
			btn16Red.enabled = false;

			btn17Green.enabled = false;
			btn17Orange.enabled = true;
			btn17Red.enabled = false;

			btn18Green.enabled = false;
			btn18Orange.enabled = true;
			btn18Red.enabled = false;

		}

		// Level15 passed gives green 1–16 and orange 17–18.
		if (GameControl.gameControl.level15IsPassed.Equals (true)) {

			btn01Green.enabled = true;
			btn01Orange.enabled = false;
			btn01Red.enabled = false;

			btn02Green.enabled = true;
			btn02Orange.enabled = false;
			btn02Red.enabled = false;

			btn03Green.enabled = true;
			btn03Orange.enabled = false;
			btn03Red.enabled = false;

			btn04Green.enabled = true;
			btn04Orange.enabled = false;
			btn04Red.enabled = false;

			btn05Green.enabled = true;
			btn05Orange.enabled = false;
			btn05Red.enabled = false;

			btn06Green.enabled = true;
			btn06Orange.enabled = false;
			btn06Red.enabled = false;

			btn07Green.enabled = true;
			btn07Orange.enabled = false;
			btn07Red.enabled = false;

			btn08Green.enabled = true;
			btn08Orange.enabled = false;
			btn08Red.enabled = false;

			btn09Green.enabled = true;
			btn09Orange.enabled = false;
			btn09Red.enabled = false;

			btn10Green.enabled = true;
			btn10Orange.enabled = false;
			btn10Red.enabled = false;

			btn11Green.enabled = true;
			btn11Orange.enabled = false;
			btn11Red.enabled = false;

			btn12Green.enabled = true;
			btn12Orange.enabled = false;
			btn12Red.enabled = false;

			btn13Green.enabled = true;
			btn13Orange.enabled = false;
			btn13Red.enabled = false;

			btn14Green.enabled = true;
			btn14Orange.enabled = false;
			btn14Red.enabled = false;

			btn15Green.enabled = true;
			btn15Orange.enabled = false;
			btn15Red.enabled = false;

			btn16Green.enabled = true;
			btn16Orange.enabled = false;
			btn16Red.enabled = false;

			// Only buttons 17 and 18 remain orange.
			btn17Green.enabled = false;
			btn17Orange.enabled = true;
			btn17Red.enabled = false;

			btn18Green.enabled = false;
			btn18Orange.enabled = true;
			btn18Red.enabled = false;

		}

		// Level16 passed gives green 1–17, and button 18 is the only orange overlay left.
		if (GameControl.gameControl.level16IsPassed.Equals (true)) {

			btn01Green.enabled = true;
			btn01Orange.enabled = false;
			btn01Red.enabled = false;

			btn02Green.enabled = true;
			btn02Orange.enabled = false;
			btn02Red.enabled = false;

			btn03Green.enabled = true;
			btn03Orange.enabled = false;
			btn03Red.enabled = false;

			btn04Green.enabled = true;
			btn04Orange.enabled = false;
			btn04Red.enabled = false;

			btn05Green.enabled = true;
			btn05Orange.enabled = false;
			btn05Red.enabled = false;

			btn06Green.enabled = true;
			btn06Orange.enabled = false;
			btn06Red.enabled = false;

			btn07Green.enabled = true;
			btn07Orange.enabled = false;
			btn07Red.enabled = false;

			btn08Green.enabled = true;
			btn08Orange.enabled = false;
			btn08Red.enabled = false;

			btn09Green.enabled = true;
			btn09Orange.enabled = false;
			btn09Red.enabled = false;

			btn10Green.enabled = true;
			btn10Orange.enabled = false;
			btn10Red.enabled = false;

			btn11Green.enabled = true;
			btn11Orange.enabled = false;
			btn11Red.enabled = false;

			btn12Green.enabled = true;
			btn12Orange.enabled = false;
			btn12Red.enabled = false;

			btn13Green.enabled = true;
			btn13Orange.enabled = false;
			btn13Red.enabled = false;

			btn14Green.enabled = true;
			btn14Orange.enabled = false;
			btn14Red.enabled = false;

			btn15Green.enabled = true;
			btn15Orange.enabled = false;
			btn15Red.enabled = false;

			btn16Green.enabled = true;
			btn16Orange.enabled = false;
			btn16Red.enabled = false;

			btn17Green.enabled = true;
			btn17Orange.enabled = false;
			btn17Red.enabled = false;

			// Button 18 is the last orange one in any block.
			btn18Green.enabled = false;
			btn18Orange.enabled = true;
			btn18Red.enabled = false;

		}
		// Level17 passed makes all 18 buttons green. n+1 = 18 is the last button, so the green
		// edge can move no further.
		if (GameControl.gameControl.level17IsPassed.Equals (true)) {

			btn01Green.enabled = true;
			btn01Orange.enabled = false;
			btn01Red.enabled = false;

			btn02Green.enabled = true;
			btn02Orange.enabled = false;
			btn02Red.enabled = false;

			btn03Green.enabled = true;
			btn03Orange.enabled = false;
			btn03Red.enabled = false;

			btn04Green.enabled = true;
			btn04Orange.enabled = false;
			btn04Red.enabled = false;

			btn05Green.enabled = true;
			btn05Orange.enabled = false;
			btn05Red.enabled = false;

			btn06Green.enabled = true;
			btn06Orange.enabled = false;
			btn06Red.enabled = false;

			btn07Green.enabled = true;
			btn07Orange.enabled = false;
			btn07Red.enabled = false;

			btn08Green.enabled = true;
			btn08Orange.enabled = false;
			btn08Red.enabled = false;

			btn09Green.enabled = true;
			btn09Orange.enabled = false;
			btn09Red.enabled = false;

			btn10Green.enabled = true;
			btn10Orange.enabled = false;
			btn10Red.enabled = false;

			btn11Green.enabled = true;
			btn11Orange.enabled = false;
			btn11Red.enabled = false;

			btn12Green.enabled = true;
			btn12Orange.enabled = false;
			btn12Red.enabled = false;

			btn13Green.enabled = true;
			btn13Orange.enabled = false;
			btn13Red.enabled = false;

			btn14Green.enabled = true;
			btn14Orange.enabled = false;
			btn14Red.enabled = false;

			btn15Green.enabled = true;
			btn15Orange.enabled = false;
			btn15Red.enabled = false;

			btn16Green.enabled = true;
			btn16Orange.enabled = false;
			btn16Red.enabled = false;

			btn17Green.enabled = true;
			btn17Orange.enabled = false;
			btn17Red.enabled = false;

			// Button 18 turns green here for the first time in the block order.
			btn18Green.enabled = true;
			btn18Orange.enabled = false;
			btn18Red.enabled = false;

		}

		// Level18 passed gives the same all-green picture as the level17 block. When
		// level18IsPassed is true but level17IsPassed is false, this block alone still ends with
		// every button green, since it runs last.
		if (GameControl.gameControl.level18IsPassed.Equals (true)) {

			btn01Green.enabled = true;
			btn01Orange.enabled = false;
			btn01Red.enabled = false;

			btn02Green.enabled = true;
			btn02Orange.enabled = false;
			btn02Red.enabled = false;

			btn03Green.enabled = true;
			btn03Orange.enabled = false;
			btn03Red.enabled = false;

			btn04Green.enabled = true;
			btn04Orange.enabled = false;
			btn04Red.enabled = false;

			btn05Green.enabled = true;
			btn05Orange.enabled = false;
			btn05Red.enabled = false;

			btn06Green.enabled = true;
			btn06Orange.enabled = false;
			btn06Red.enabled = false;

			btn07Green.enabled = true;
			btn07Orange.enabled = false;
			btn07Red.enabled = false;

			btn08Green.enabled = true;
			btn08Orange.enabled = false;
			btn08Red.enabled = false;

			btn09Green.enabled = true;
			btn09Orange.enabled = false;
			btn09Red.enabled = false;

			btn10Green.enabled = true;
			btn10Orange.enabled = false;
			btn10Red.enabled = false;

			btn11Green.enabled = true;
			btn11Orange.enabled = false;
			btn11Red.enabled = false;

			btn12Green.enabled = true;
			btn12Orange.enabled = false;
			btn12Red.enabled = false;

			btn13Green.enabled = true;
			btn13Orange.enabled = false;
			btn13Red.enabled = false;

			btn14Green.enabled = true;
			btn14Orange.enabled = false;
			btn14Red.enabled = false;

			btn15Green.enabled = true;
			btn15Orange.enabled = false;
			btn15Red.enabled = false;

			btn16Green.enabled = true;
			btn16Orange.enabled = false;
			btn16Red.enabled = false;

			btn17Green.enabled = true;
			btn17Orange.enabled = false;
			btn17Red.enabled = false;

			// Every button ends green with its orange and red overlays off, and nothing later in
			// SetButtons changes them this frame.
			btn18Green.enabled = true;
			btn18Orange.enabled = false;
			btn18Red.enabled = false;

		}




	}









}
