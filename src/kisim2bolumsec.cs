/*
 * Shows a ten-slot level-select page for levels 11 to 20 and routes taps from it to other scenes.
 * Start reads the saved star count of each level from PlayerPrefs, falling back to a static value
 * on the matching Kontrol class when no key is stored. The bolum1 to bolum10 methods then show one
 * star texture per slot and set that slot's public unlock flag. A final else-if chain marks at
 * most one more slot as playable. OnGUI reads those flags to decide which invisible buttons exist,
 * while Update handles the back key and the page arrows.
 */
using UnityEngine;
[System.Serializable]
public class kisim2bolumsec : MonoBehaviour 
{
	/// <summary>
	/// Assigned to GUI.skin at the start of every OnGUI call, so it styles the invisible level
	/// buttons.
	/// </summary>
	public GUISkin skin;
	private 	Vector2 startTouchPos;
	
	/// <summary>
	/// Star count for the first slot, read from key YildizSayisi11; the yildizbolumN fields below
	/// hold slots 2 to 10 the same way. Only the values 1, 2 and 3 change anything in the matching
	/// bolum method. Any other value, 0 included, leaves that slot's textures as the scene placed
	/// them.
	/// </summary>
	int yildiz;
	int yildizbolum2;
	int yildizbolum3;
	int yildizbolum4;
	int yildizbolum5;
	int yildizbolum6;
	int yildizbolum7;
	int yildizbolum8;
	int yildizbolum9;
	int yildizbolum10;
	/// <summary>
	/// Unlock flags for the ten slots, in the same order as the buttons in OnGUI. They start false
	/// and are only ever set to true: by a bolum method when its star count is 1 to 3, or by the
	/// unlock chain at the end of Start. Nothing in this class clears them again.
	/// </summary>
	public bool bolum11acik;
	public bool bolum12acik;
	public bool bolum13acik;
	public bool bolum14acik;
	public bool bolum15acik;
	public bool bolum16acik;
	public bool bolum17acik;
	public bool bolum18acik;
	public bool bolum19acik;
	public bool bolum20acik;
	
	public virtual void  Start ()
	{
		// Time.timeScale keeps its value across scene loads, so it is set back to normal speed
		// here in case the scene that loaded this page left it at some other value.
		Time.timeScale = 1.0f;	
		// Only the exact value "en" swaps the header texture. Any other stored value, or no key at
		// all, keeps the default header visible.
		if(PlayerPrefs.GetString("dil") == "en"){
		GameObject.Find("bolumsec").guiTexture.enabled = false;
		GameObject.Find("bolumsec-en").guiTexture.enabled = true;
		}
		
		// GetInt returns 0 when the key is missing, so the counter then shows "0". The font size
		// uses integer division: a 720-pixel-high screen gives 45, and a 1080-pixel one gives 67
		// rather than 67.5.
		GameObject.Find("batarya").guiText.text = PlayerPrefs.GetInt("batarya").ToString();
		GameObject.Find("batarya").guiText.fontSize = Screen.height/16;
		
		// The second argument is only used when no YildizSayisi11 key has been saved yet. In that
		// case the static member on Kontrol11 supplies the count, and the next nine lines work the
		// same way for levels 12 to 20.
		yildiz = (PlayerPrefs.GetInt("YildizSayisi11", Kontrol11.yildizsayisi11));
		yildizbolum2 = (PlayerPrefs.GetInt("YildizSayisi12",Kontrol12.yildizsayisi12));		
		yildizbolum3 = (PlayerPrefs.GetInt("YildizSayisi13",Kontrol13.yildizsayisi13));
		yildizbolum4 = (PlayerPrefs.GetInt("YildizSayisi14",Kontrol14.yildizsayisi14));
		yildizbolum5 = (PlayerPrefs.GetInt("YildizSayisi15",Kontrol15.yildizsayisi15));
		yildizbolum6 = (PlayerPrefs.GetInt("YildizSayisi16",Kontrol16.yildizsayisi16));
		yildizbolum7 = (PlayerPrefs.GetInt("YildizSayisi17",Kontrol17.yildizsayisi17));
		yildizbolum8 = (PlayerPrefs.GetInt("YildizSayisi18",Kontrol18.yildizsayisi18));
		yildizbolum9 = (PlayerPrefs.GetInt("YildizSayisi19",Kontrol19.yildizsayisi19));
		yildizbolum10 = (PlayerPrefs.GetInt("YildizSayisi20",Kontrol20.yildizsayisi20));
		
		// These calls must come after the star counts are read and before the unlock chain. The
		// chain overrides one slot's textures, and bolum2 to bolum10 switch the kilitsiz texture
		// off. If the chain ran first, a slot that also has stars would lose its unlocked look.
		bolum1();
		bolum2();
		bolum3();
		bolum4();
		bolum5();
		bolum6();
		bolum7();
		bolum8();	
		bolum9();
		bolum10();

	
		// Only the first matching branch runs, so at most one slot gets the kilitsiz texture and
		// an extra flag. Each test is "level before this one played, this level not played".
		// Example: bolum11oynandi = 1, bolum12oynandi = 1, bolum13oynandi = 0. The first two tests
		// fail, so the third marks slot 3 (level 13). If several tests could match, the lowest
		// slot wins.
		if((PlayerPrefs.GetInt("bolum10oynandi") == 1) && (PlayerPrefs.GetInt("bolum11oynandi") == 0)){
		// All star textures and the closed texture of the slot are hidden before kilitsiz is
		// shown, so only one image for the slot stays visible.
		GameObject.Find("bolum1ucyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum1ikiyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum1tekyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum1kapali").guiTexture.enabled = false;
		GameObject.Find("bolum1kilitsiz").guiTexture.enabled = true;
		bolum11acik = true;
		}
		else if((PlayerPrefs.GetInt("bolum11oynandi") == 1) && (PlayerPrefs.GetInt("bolum12oynandi") == 0)){
		GameObject.Find("bolum2ucyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum2ikiyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum2tekyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum2kapali").guiTexture.enabled = false;
		GameObject.Find("bolum2kilitsiz").guiTexture.enabled = true;
		bolum12acik = true;
		}
		else if((PlayerPrefs.GetInt("bolum12oynandi") == 1) && (PlayerPrefs.GetInt("bolum13oynandi") == 0)){
		GameObject.Find("bolum3ucyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum3ikiyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum3tekyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum3kapali").guiTexture.enabled = false;
		GameObject.Find("bolum3kilitsiz").guiTexture.enabled = true;
		bolum13acik = true;
		}
		else if((PlayerPrefs.GetInt("bolum13oynandi") == 1) && (PlayerPrefs.GetInt("bolum14oynandi") == 0)){
		GameObject.Find("bolum4ucyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum4ikiyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum4tekyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum4kapali").guiTexture.enabled = false;
		GameObject.Find("bolum4kilitsiz").guiTexture.enabled = true;
		bolum14acik = true;
		}
		
		else if((PlayerPrefs.GetInt("bolum14oynandi") == 1) && (PlayerPrefs.GetInt("bolum15oynandi") == 0)){
		GameObject.Find("bolum5ucyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum5ikiyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum5tekyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum5kapali").guiTexture.enabled = false;
		GameObject.Find("bolum5kilitsiz").guiTexture.enabled = true;
		bolum15acik = true;
		}
		
		else if((PlayerPrefs.GetInt("bolum15oynandi") == 1) && (PlayerPrefs.GetInt("bolum16oynandi") == 0)){
		GameObject.Find("bolum6ucyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum6ikiyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum6tekyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum6kapali").guiTexture.enabled = false;
		GameObject.Find("bolum6kilitsiz").guiTexture.enabled = true;
		bolum16acik = true;
		}
		
		else if((PlayerPrefs.GetInt("bolum16oynandi") == 1) && (PlayerPrefs.GetInt("bolum17oynandi") == 0)){
		GameObject.Find("bolum7ucyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum7ikiyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum7tekyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum7kapali").guiTexture.enabled = false;
		GameObject.Find("bolum7kilitsiz").guiTexture.enabled = true;
		bolum17acik = true;
		}
		
		else if((PlayerPrefs.GetInt("bolum17oynandi") == 1) && (PlayerPrefs.GetInt("bolum18oynandi") == 0)){
		GameObject.Find("bolum8ucyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum8ikiyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum8tekyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum8kapali").guiTexture.enabled = false;
		GameObject.Find("bolum8kilitsiz").guiTexture.enabled = true;
		bolum18acik = true;
		}
		
		else if((PlayerPrefs.GetInt("bolum18oynandi") == 1) && (PlayerPrefs.GetInt("bolum19oynandi") == 0)){
		GameObject.Find("bolum9ucyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum9ikiyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum9tekyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum9kapali").guiTexture.enabled = false;
		GameObject.Find("bolum9kilitsiz").guiTexture.enabled = true;
		bolum19acik = true;
		}
		
		else if((PlayerPrefs.GetInt("bolum19oynandi") == 1) && (PlayerPrefs.GetInt("bolum20oynandi") == 0)){
		GameObject.Find("bolum10ucyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum10ikiyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum10tekyildiz").guiTexture.enabled = false;
		GameObject.Find("bolum10kapali").guiTexture.enabled = false;
		GameObject.Find("bolum10kilitsiz").guiTexture.enabled = true;
		bolum20acik = true;
		}
}
		
public virtual void  Update ()
{
		
// On Android, Escape is the hardware back key. This path removes the object named Muzik. It does
// not save PlayerPrefs, unlike the geritusu button below.
if (Application.platform == RuntimePlatform.Android && Input.GetKey (KeyCode.Escape)) {
			
Application.LoadLevel ("menu");
			Destroy(GameObject.Find("Muzik"));
			// Returning here skips the touch loop for this frame, so no second scene load is
			// requested after the one for the menu.
			return;
}
		

		// Every touch is tested in every phase, not only when it begins. A finger resting on an
		// arrow therefore requests the load again on each frame it stays there. Each test also
		// runs GameObject.Find again per touch.
		foreach (Touch touch in Input.touches) {
			
			if (touch.phase == TouchPhase.Began) {
				// Written when a touch begins; no other code in this class reads it.
				startTouchPos = touch.position;
			}
			
			// HitTest compares the touch's screen position with the texture's on-screen rectangle.
			// The sag and sol tests are independent ifs, so one touch can match more than one of
			// them.
			if (GameObject.Find("sag").guiTexture.HitTest(touch.position))
				
				Application.LoadLevel("bolumsec3egecis");
			
			if (GameObject.Find("sol").guiTexture.HitTest(touch.position))
			
				Application.LoadLevel("bolumsec");
			
			if (GameObject.Find("geritusu").guiTexture.HitTest(touch.position)){
				// PlayerPrefs.Save writes pending preference changes to disk before this scene is
				// left by the back button.
				PlayerPrefs.Save();
				Application.LoadLevel("menu");
			}
	
		}
}


/// <summary>
/// Turns the star count of slot 1 into exactly one visible star texture and unlocks the slot. A
/// count of 3 shows ucyildiz, 2 shows ikiyildiz, and 1 shows tekyildiz, and the other two star
/// textures plus kapali are hidden. Unlike bolum2 to bolum10, this method never touches the slot's
/// kilitsiz texture.
/// </summary>
public virtual void  bolum1 ()
	{
		
		if(yildiz == 3){
			bolum11acik = true;
			GameObject.Find("bolum1ucyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum1ikiyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum1tekyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum1kapali").guiTexture.enabled = false;	
		}	
		else if(yildiz == 2){
			bolum11acik = true;
			GameObject.Find("bolum1ucyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum1ikiyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum1tekyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum1kapali").guiTexture.enabled = false;
		}
		else if(yildiz == 1){
			bolum11acik = true;
			GameObject.Find("bolum1ucyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum1tekyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum1ikiyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum1kapali").guiTexture.enabled = false;	
		}
}

/// <summary>
/// Same mapping as bolum1, applied to slot 2 with yildizbolum2. In every star case it also hides
/// bolum2kilitsiz, so a starred slot never shows the unlocked-but-unplayed image. bolum3 to bolum10
/// repeat this pattern for their own slots.
/// </summary>
public virtual void  bolum2 ()
	{
		
		if(yildizbolum2 == 3){
			bolum12acik = true;
			GameObject.Find("bolum2ucyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum2ikiyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum2tekyildiz").guiTexture.enabled = false;		
			GameObject.Find("bolum2kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum2kapali").guiTexture.enabled = false;
		}
		else if(yildizbolum2 == 2){
			bolum12acik = true;
			GameObject.Find("bolum2ikiyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum2ucyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum2tekyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum2kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum2kapali").guiTexture.enabled = false;
		}
		else if(yildizbolum2 == 1){
			bolum12acik = true;
			GameObject.Find("bolum2tekyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum2ucyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum2ikiyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum2kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum2kapali").guiTexture.enabled = false;
			
		}
}

public virtual void  bolum3 ()
	{
		
		// For example, yildizbolum3 = 2 takes the second branch. It sets bolum13acik, shows
		// bolum3ikiyildiz and hides the other four textures of slot 3.
		if(yildizbolum3 == 3){
			bolum13acik = true;
			GameObject.Find("bolum3ucyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum3ikiyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum3tekyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum3kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum3kapali").guiTexture.enabled = false;
		}
		else if(yildizbolum3 == 2){
		bolum13acik = true;
			GameObject.Find("bolum3ikiyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum3ucyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum3tekyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum3kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum3kapali").guiTexture.enabled = false;
		}
		else if(yildizbolum3 == 1){
		bolum13acik = true;
			GameObject.Find("bolum3tekyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum3ucyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum3ikiyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum3kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum3kapali").guiTexture.enabled = false;
		}
}

public virtual void  bolum4 ()
	{
		
		if(yildizbolum4 == 3){
			bolum14acik = true;
			GameObject.Find("bolum4ucyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum4ikiyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum4tekyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum4kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum4kapali").guiTexture.enabled = false;
		}
		else if(yildizbolum4 == 2){
		bolum14acik = true;
			GameObject.Find("bolum4ikiyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum4ucyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum4tekyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum4kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum4kapali").guiTexture.enabled = false;
			}
		else if(yildizbolum4 == 1){
		bolum14acik = true;
			GameObject.Find("bolum4tekyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum4ucyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum4ikiyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum4kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum4kapali").guiTexture.enabled = false;
		}
}

public virtual void  bolum5 ()
	{
		
		if(yildizbolum5 == 3){
			bolum15acik = true;
			GameObject.Find("bolum5ucyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum5ikiyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum5tekyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum5kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum5kapali").guiTexture.enabled = false;
		}
		else if(yildizbolum5 == 2){
		bolum15acik = true;
			GameObject.Find("bolum5ikiyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum5ucyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum5tekyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum5kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum5kapali").guiTexture.enabled = false;
		}
		else if(yildizbolum5 == 1){
		bolum15acik = true;
			GameObject.Find("bolum5tekyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum5ucyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum5ikiyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum5kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum5kapali").guiTexture.enabled = false;
		}
}

public virtual void  bolum6 ()
	{
		
		if(yildizbolum6 == 3){
			bolum16acik = true;
			GameObject.Find("bolum6ucyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum6ikiyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum6tekyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum6kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum6kapali").guiTexture.enabled = false;
		}
		else if(yildizbolum6 == 2){
		bolum16acik = true;
			GameObject.Find("bolum6ikiyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum6ucyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum6tekyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum6kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum6kapali").guiTexture.enabled = false;
		}
		else if(yildizbolum6 == 1){
		bolum16acik = true;
			GameObject.Find("bolum6tekyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum6ucyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum6ikiyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum6kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum6kapali").guiTexture.enabled = false;
		}
}

public virtual void  bolum7 ()
	{
		
		if(yildizbolum7 == 3){
			bolum17acik = true;
			GameObject.Find("bolum7ucyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum7ikiyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum7tekyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum7kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum7kapali").guiTexture.enabled = false;
		}
		else if(yildizbolum7 == 2){
		bolum17acik = true;
			GameObject.Find("bolum7ikiyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum7ucyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum7tekyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum7kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum7kapali").guiTexture.enabled = false;
		}
		else if(yildizbolum7 == 1){
		bolum17acik = true;
			GameObject.Find("bolum7tekyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum7ucyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum7ikiyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum7kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum7kapali").guiTexture.enabled = false;
		}
}

public virtual void  bolum8 ()
	{
		
		if(yildizbolum8 == 3){
			bolum18acik = true;
			GameObject.Find("bolum8ucyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum8ikiyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum8tekyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum8kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum8kapali").guiTexture.enabled = false;
		}
		else if(yildizbolum8 == 2){
		bolum18acik = true;
			GameObject.Find("bolum8ikiyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum8ucyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum8tekyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum8kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum8kapali").guiTexture.enabled = false;
		}
		else if(yildizbolum8 == 1){
		bolum18acik = true;
			GameObject.Find("bolum8tekyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum8ucyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum8ikiyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum8kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum8kapali").guiTexture.enabled = false;
		}
}
public virtual void  bolum9 ()
	{
		
		if(yildizbolum9 == 3){
			bolum19acik = true;
			GameObject.Find("bolum9ucyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum9ikiyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum9tekyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum9kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum9kapali").guiTexture.enabled = false;
		}
		else if(yildizbolum9 == 2){
		bolum19acik = true;
			GameObject.Find("bolum9ikiyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum9ucyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum9tekyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum9kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum9kapali").guiTexture.enabled = false;
		}
		else if(yildizbolum9 == 1){
		bolum19acik = true;
			GameObject.Find("bolum9tekyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum9ucyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum9ikiyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum9kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum9kapali").guiTexture.enabled = false;
		}
}

public virtual void  bolum10 ()
	{
		
		// The last slot follows the same rules. A count outside 1 to 3 leaves bolum20acik false
		// unless the unlock chain in Start has already set it.
		if(yildizbolum10 == 3){
			bolum20acik = true;
			GameObject.Find("bolum10ucyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum10ikiyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum10tekyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum10kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum10kapali").guiTexture.enabled = false;
		}
		else if(yildizbolum10 == 2){
		bolum20acik = true;
			GameObject.Find("bolum10ikiyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum10ucyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum10tekyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum10kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum10kapali").guiTexture.enabled = false;
		}
		else if(yildizbolum10 == 1){
		bolum20acik = true;
			GameObject.Find("bolum10tekyildiz").guiTexture.enabled = true;
			GameObject.Find("bolum10ucyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum10ikiyildiz").guiTexture.enabled = false;
			GameObject.Find("bolum10kilitsiz").guiTexture.enabled = false;
			GameObject.Find("bolum10kapali").guiTexture.enabled = false;
		}
}
	
/// <summary>
/// Runs at least once per frame for layout and again for input events, so the flags set in Start
/// gate the buttons on every pass.
/// </summary>
public virtual void  OnGUI ()
{

	GUI.skin = skin;
	// A clear background and an empty label make each button invisible. The buttons only act as
	// tap areas over the GUITextures that show the slots.
	GUI.backgroundColor = Color.clear;
	
	// The flag is tested first and && short-circuits, so GUI.Button is not even called for a
	// locked slot. That slot then has no button and cannot be tapped. Positions scale with the
	// screen: on 1280x720 this button sits at x ≈ 247.8, y ≈ 161.6 and is about 111.3 wide and 120
	// high. Screen.height/6 is integer division before it becomes a float.
	if (bolum11acik && (GUI.Button(new Rect((Screen.width /5.165f),(Screen.height /4.455f),(Screen.width/11.5f),(Screen.height/6)), string.Empty))){
		
		// Each unlocked slot loads its own scene, and the first button clicked in a pass wins the
		// load request.
		Application.LoadLevel("gecis1011");
		}
	// The five buttons of the first row share y and size and differ only in the x divisor. Smaller
	// divisors place them further right: 3.09 gives x ≈ 414.2 on a 1280-wide screen.
	if (bolum12acik && (GUI.Button(new Rect((Screen.width /3.09f),(Screen.height /4.455f),(Screen.width/11.5f),(Screen.height/6)), string.Empty))){
		
		Application.LoadLevel("gecis1112");
		}
	
	if (bolum13acik && (GUI.Button(new Rect((Screen.width /2.21f),(Screen.height /4.455f),(Screen.width/11.5f),(Screen.height/6)), string.Empty))){
		
		Application.LoadLevel("gecis1213");
		}
	
	if (bolum14acik && (GUI.Button(new Rect((Screen.width /1.715f),(Screen.height /4.455f),(Screen.width/11.5f),(Screen.height/6)), string.Empty))){
		
		Application.LoadLevel("gecis1314");
		}
	
	if (bolum15acik && (GUI.Button(new Rect((Screen.width /1.403f),(Screen.height /4.455f),(Screen.width/11.5f),(Screen.height/6)), string.Empty))){
		
		Application.LoadLevel("gecis1415");
		}
	
	
	//SATIR2
	
	if (bolum16acik &&(GUI.Button(new Rect((Screen.width /5.165f),(Screen.height /2.2f),(Screen.width/11.5f),(Screen.height/6)), string.Empty))){
		// The second row repeats the five x positions at y = Screen.height / 2.2, about 327.3 on a
		// 720-high screen, for slots 6 to 10.
		Application.LoadLevel("gecis1516");
		}
	
	if (bolum17acik && (GUI.Button(new Rect((Screen.width /3.09f),(Screen.height /2.2f),(Screen.width/11.5f),(Screen.height/6)), string.Empty))){
		Application.LoadLevel("gecis1617");
		}
	
	if (bolum18acik && (GUI.Button(new Rect((Screen.width /2.21f),(Screen.height /2.2f),(Screen.width/11.5f),(Screen.height/6)), string.Empty))){
		Application.LoadLevel("gecis1718");
		}
	
	if (bolum19acik && (GUI.Button(new Rect((Screen.width /1.715f),(Screen.height /2.2f),(Screen.width/11.5f),(Screen.height/6)), string.Empty))){
		Application.LoadLevel("gecis1819");
		}
	
	// The last button uses the rightmost column position, 1280 / 1.403 ≈ 912.3 on a 1280-wide
	// screen, in the second row.
	if (bolum20acik && (GUI.Button(new Rect((Screen.width /1.403f),(Screen.height /2.2f),(Screen.width/11.5f),(Screen.height/6)), string.Empty))){
		Application.LoadLevel("gecis1920");
		}




}
}
