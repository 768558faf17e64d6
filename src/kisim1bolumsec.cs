/*
 * Drives a scene with ten numbered entries. At start it reads saved integers from PlayerPrefs,
 * switches each entry's GUITextures to match them, and sets the bolumNacik flags. OnGUI then draws
 * invisible buttons, each loading its own scene, only for entries whose flag is set. Start calls
 * bolum1 through bolum10 first and then makes one else-if pass over the "bolumNoynandi" keys, so
 * that pass has the last word on the single entry it touches. Update handles the Android Escape
 * key and two touch targets that leave for other scenes. Every scene object is looked up by name
 * with GameObject.Find on each use, never cached.
 */
using UnityEngine;

[System.Serializable]
public class kisim1bolumsec : MonoBehaviour {

/// <summary>
/// Assigned in the Inspector and applied to GUI.skin at the start of every OnGUI call, so it styles
/// every button drawn there.
/// </summary>
public GUISkin skin; 
private Vector2 startTouchPos;

/// <summary>
/// Saved value for entry 1, read once in Start. bolum1 reacts only to 3, 2 or 1; any other value
/// leaves entry 1's textures as the scene placed them.
/// </summary>
private int yildiz;

/// <summary>
/// Entries 2 to 10 each have a field like this, filled in Start from the keys "YildizSayisi2" to
/// "YildizSayisi10" and read by the matching bolumN method.
/// </summary>
private int yildizbolum2;

private int yildizbolum3;
private int yildizbolum4;
private int yildizbolum5;
private int yildizbolum6;
private int yildizbolum7;
private int yildizbolum8;
private int yildizbolum9;
private int yildizbolum10;



/// <summary>
/// Each bolumNacik flag gates the OnGUI button for entry N. Code here only ever sets them to true,
/// so a value ticked in the Inspector is kept, and once true a flag stays true for the life of this
/// component. Entry 1 has no flag; its button is always drawn.
/// </summary>
public bool bolum2acik; 
public bool bolum3acik; 
public bool bolum4acik; 
public bool bolum5acik; 
public bool bolum6acik; 
public bool bolum7acik; 
public bool bolum8acik; 
public bool bolum9acik; 
public bool bolum10acik; 



	public virtual void  Start (){
		// Time.timeScale carries over between scene loads, so it is reset to 1 here whatever the
		// previous scene left it at.
		Time.timeScale = 1; 
	  

		// Only the exact string "en" swaps to the "bolumsec-en" texture. Any other value,
		// including a key that was never saved, keeps the scene's default "bolumsec" texture.
		if(PlayerPrefs.GetString("dil")=="en"){
		          GameObject.Find("bolumsec").guiTexture.enabled  = false;
          		  GameObject.Find("bolumsec-en").guiTexture.enabled = true;
		}
	
	    // PlayerPrefs.GetInt returns 0 for a key that was never saved, so the text then reads "0".
	    GameObject.Find("batarya").guiText.text = PlayerPrefs.GetInt("batarya").ToString();

      // Integer division: a 1080-pixel-high screen gives a font size of 67, because 1080 / 16 =
      // 67.5 is truncated.
      GameObject.Find("batarya").guiText.fontSize = Screen.height /16;




			// Each read falls back to a static value on the matching Kontrol class only while the
			// key has never been saved. Once the key exists, the saved value wins.
			yildiz = PlayerPrefs.GetInt("YildizSayisi",Kontrol.yildizsayisi); 

		    yildizbolum2 = PlayerPrefs.GetInt("YildizSayisi2",Kontrol2.yildizsayisi2); 
			
            yildizbolum3 = PlayerPrefs.GetInt("YildizSayisi3",Kontrol3.yildizsayisi3); 

            yildizbolum4 = PlayerPrefs.GetInt("YildizSayisi4",Kontrol4.yildizsayisi4); 

            yildizbolum5 = PlayerPrefs.GetInt("YildizSayisi5",Kontrol5.yildizsayisi5); 

            yildizbolum6 = PlayerPrefs.GetInt("YildizSayisi6",Kontrol6.yildizsayisi6); 

            yildizbolum7 = PlayerPrefs.GetInt("YildizSayisi7",Kontrol7.yildizsayisi7); 

            yildizbolum8 = PlayerPrefs.GetInt("YildizSayisi8",Kontrol8.yildizsayisi8); 

            yildizbolum9 = PlayerPrefs.GetInt("YildizSayisi9",Kontrol9.yildizsayisi9); 

            yildizbolum10 = PlayerPrefs.GetInt("YildizSayisi10",Kontrol10.yildizsayisi10); 

			// These ten calls must run before the else-if chain below. That chain rewrites the
			// textures and flag of one entry, and its settings have to be the last ones applied.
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




      // Finds the first N from 1 to 9 whose "bolumNoynandi" is 1 while "bolum(N+1)oynandi" is 0.
      // For entry N+1 it hides the ucyildiz, ikiyildiz, tekyildiz and kapali textures, shows
      // kilitsiz, and sets the flag so OnGUI draws its button. Because of else-if, at most one
      // entry changes per Start. Example: keys 1 and 2 are 1 and key 3 is 0, so this test fails on
      // key 2, the next one matches, and entry 3 is prepared. With keys 1=1, 2=0, 3=1, 4=0, only
      // entry 2 is prepared.
      if(PlayerPrefs.GetInt("bolum1oynandi")==1 && PlayerPrefs.GetInt("bolum2oynandi")==0){

         GameObject.Find("bolum2ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum2ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum2tekyildiz").guiTexture.enabled  = false;

      GameObject.Find("bolum2kapali").guiTexture.enabled  = false;
      GameObject.Find("bolum2kilitsiz").guiTexture.enabled  = true;
   
       // bolum2() sets this flag only for values 3, 2 or 1. This branch opens entry 2 even while
       // "YildizSayisi2" is still 0.
       bolum2acik  = true; 

      }

      else if(PlayerPrefs.GetInt("bolum2oynandi")==1 && PlayerPrefs.GetInt("bolum3oynandi")==0){

         // Reached only when the test for entry 2 failed. It overrides whatever bolum3() showed
         // for entry 3, including any of its three textures enabled there.
         GameObject.Find("bolum3ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum3ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum3tekyildiz").guiTexture.enabled  = false;

      GameObject.Find("bolum3kapali").guiTexture.enabled  = false;
      GameObject.Find("bolum3kilitsiz").guiTexture.enabled  = true;
      

        bolum3acik  = true; 

      }

      else if(PlayerPrefs.GetInt("bolum3oynandi")==1 && PlayerPrefs.GetInt("bolum4oynandi")==0){

         GameObject.Find("bolum4ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum4ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum4tekyildiz").guiTexture.enabled  = false;

      GameObject.Find("bolum4kapali").guiTexture.enabled  = false;
      GameObject.Find("bolum4kilitsiz").guiTexture.enabled  = true;
      

       // Same step for entry 4. Later branches repeat the pattern, each shifted by one entry.
       bolum4acik  = true; 

      }

      else if(PlayerPrefs.GetInt("bolum4oynandi")==1 && PlayerPrefs.GetInt("bolum5oynandi")==0){

         GameObject.Find("bolum5ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum5ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum5tekyildiz").guiTexture.enabled  = false;

      GameObject.Find("bolum5kapali").guiTexture.enabled  = false;
      GameObject.Find("bolum5kilitsiz").guiTexture.enabled  = true;
      

       bolum5acik  = true; 

      }

      
      else if(PlayerPrefs.GetInt("bolum5oynandi")==1 && PlayerPrefs.GetInt("bolum6oynandi")==0){

         GameObject.Find("bolum6ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum6ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum6tekyildiz").guiTexture.enabled  = false;

      GameObject.Find("bolum6kapali").guiTexture.enabled  = false;
      GameObject.Find("bolum6kilitsiz").guiTexture.enabled  = true;
      

       bolum6acik  = true; 

      }

      else if(PlayerPrefs.GetInt("bolum6oynandi")==1 && PlayerPrefs.GetInt("bolum7oynandi")==0){

         GameObject.Find("bolum7ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum7ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum7tekyildiz").guiTexture.enabled  = false;

      GameObject.Find("bolum7kapali").guiTexture.enabled  = false;
      GameObject.Find("bolum7kilitsiz").guiTexture.enabled  = true;
      

       bolum7acik  = true; 

      }

      else if(PlayerPrefs.GetInt("bolum7oynandi")==1 && PlayerPrefs.GetInt("bolum8oynandi")==0){

         GameObject.Find("bolum8ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum8ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum8tekyildiz").guiTexture.enabled  = false;

      GameObject.Find("bolum8kapali").guiTexture.enabled  = false;
      GameObject.Find("bolum8kilitsiz").guiTexture.enabled  = true;
      

       bolum8acik  = true; 

      }

      else if(PlayerPrefs.GetInt("bolum8oynandi")==1 && PlayerPrefs.GetInt("bolum9oynandi")==0){

         GameObject.Find("bolum9ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum9ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum9tekyildiz").guiTexture.enabled  = false;

      GameObject.Find("bolum9kapali").guiTexture.enabled  = false;
      GameObject.Find("bolum9kilitsiz").guiTexture.enabled  = true;
      

       bolum9acik  = true; 

      }

      else if(PlayerPrefs.GetInt("bolum9oynandi")==1 && PlayerPrefs.GetInt("bolum10oynandi")==0){

         // Last link of the chain. Entry 10 is the highest that can be prepared. If no test
         // matches, for example when no "bolumNoynandi" key is 1, Start changes nothing beyond
         // what bolum1 to bolum10 set.
         GameObject.Find("bolum10ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum10ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum10tekyildiz").guiTexture.enabled  = false;

      GameObject.Find("bolum10kapali").guiTexture.enabled  = false;
      GameObject.Find("bolum10kilitsiz").guiTexture.enabled  = true;
      

       bolum10acik  = true; 

      }

	}

	   public virtual void  Update (){
    // GetKey is true on every frame the key is held, not only on the first. While Escape is held
    // on Android, touches are not processed for that frame. On other platforms this branch is
    // never taken.
    if (Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape)) {
                   Application.LoadLevel("menu");
                 // The "menu" route removes the "Muzik" object, while the "sag" route below leaves
                 // it in place.
                 Destroy (GameObject.Find("Muzik"));
    }     
    else{

        // Walks every active touch each frame. Both hit tests below check any phase, so a finger
        // resting on a target keeps triggering the load, not only when the touch begins.
        foreach (Touch touch in Input.touches) {
                         
      if (touch.phase == TouchPhase.Began) startTouchPos = touch.position;
        

       // HitTest compares the touch's screen position with the "sag" GUITexture. A hit loads
       // "bolumsec2yegecis" without saving PlayerPrefs or destroying "Muzik".
       if(GameObject.Find("sag").guiTexture.HitTest(touch.position)){

            Application.LoadLevel("bolumsec2yegecis");
              
             }



        
        // This route calls PlayerPrefs.Save before leaving for "menu"; the Escape route above does
        // not. Both hit tests run for the same touch, so a touch inside both textures fires both
        // loads in one frame.
        if(GameObject.Find("geritusu").guiTexture.HitTest(touch.position)){
                         
                            PlayerPrefs.Save();
                              Application.LoadLevel("menu");
                              Destroy (GameObject.Find("Muzik"));
                                  }

              }

             }

            
	   }

	
	/// <summary>
	/// Shows exactly one of entry 1's three textures for the values 3, 2 and 1, and hides
	/// "bolum1kapali". Entry 1 never touches a kilitsiz texture or any flag. For 0 or any other
	/// value nothing changes.
	/// </summary>
	public virtual void  bolum1 (){
    
      if(yildiz==3 ){
      GameObject.Find("bolum1ucyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum1ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum1tekyildiz").guiTexture.enabled  = false;
      
      GameObject.Find("bolum1kapali").guiTexture.enabled  = false;
      
   }

      else if(yildiz==2){
      GameObject.Find("bolum1ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum1ikiyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum1tekyildiz").guiTexture.enabled  = false;
      
      GameObject.Find("bolum1kapali").guiTexture.enabled  = false;

   }


      else if(yildiz==1){
      GameObject.Find("bolum1ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum1tekyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum1ikiyildiz").guiTexture.enabled  = false;
      
      GameObject.Find("bolum1kapali").guiTexture.enabled  = false;

   }
	   
	}
	
	
	/// <summary>
	/// Same mapping as bolum1 for entry 2, plus two extra steps: it hides "bolum2kilitsiz" and sets
	/// bolum2acik, so any value from 1 to 3 makes the button available. Example: a saved 2 leaves
	/// only "bolum2ikiyildiz" visible. Values outside 1 to 3 leave both the flag and the textures
	/// untouched.
	/// </summary>
	public virtual void  bolum2 (){
      
      if(yildizbolum2==3 ){

       bolum2acik  = true; 
      GameObject.Find("bolum2ucyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum2ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum2tekyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum2kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum2kapali").guiTexture.enabled  = false;
      
   }


      else if(yildizbolum2==2){

       bolum2acik  = true; 

      GameObject.Find("bolum2ikiyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum2ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum2tekyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum2kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum2kapali").guiTexture.enabled  = false;

   }

      else if(yildizbolum2==1){

       bolum2acik  = true; 
      GameObject.Find("bolum2tekyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum2ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum2ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum2kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum2kapali").guiTexture.enabled  = false;
   
   }

	}


	/// <summary>
	/// Identical to bolum2, driven by yildizbolum3 and setting bolum3acik and the "bolum3"
	/// textures.
	/// </summary>
	public virtual void  bolum3 (){
      
      if(yildizbolum3==3 ){
       bolum3acik  = true; 
      GameObject.Find("bolum3ucyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum3ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum3tekyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum3kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum3kapali").guiTexture.enabled  = false;
      
   }


      else if(yildizbolum3==2){
       bolum3acik  = true; 

      GameObject.Find("bolum3ikiyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum3ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum3tekyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum3kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum3kapali").guiTexture.enabled  = false;

   }

      else if(yildizbolum3==1){
       bolum3acik  = true; 
      GameObject.Find("bolum3tekyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum3ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum3ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum3kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum3kapali").guiTexture.enabled  = false;

   }

	}

  /// <summary>
  /// Identical to bolum2 for entry 4, using yildizbolum4 and bolum4acik.
  /// </summary>
  public virtual void  bolum4 (){
      
      if(yildizbolum4==3 ){
            bolum4acik  = true; 
      GameObject.Find("bolum4ucyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum4ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum4tekyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum4kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum4kapali").guiTexture.enabled  = false;
      
   }


      else if(yildizbolum4==2){

            bolum4acik  = true; 


      GameObject.Find("bolum4ikiyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum4ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum4tekyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum4kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum4kapali").guiTexture.enabled  = false;

   }

      else if(yildizbolum4==1){

            bolum4acik  = true; 
      GameObject.Find("bolum4tekyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum4ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum4ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum4kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum4kapali").guiTexture.enabled  = false;

   }

	}


    /// <summary>
    /// Identical to bolum2 for entry 5, using yildizbolum5 and bolum5acik.
    /// </summary>
    public virtual void  bolum5 (){
      
      if(yildizbolum5==3 ){
      bolum5acik  = true; 
      GameObject.Find("bolum5ucyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum5ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum5tekyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum5kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum5kapali").guiTexture.enabled  = false;
      
   }


      else if(yildizbolum5==2){

         bolum5acik  = true; 

      GameObject.Find("bolum5ikiyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum5ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum5tekyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum5kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum5kapali").guiTexture.enabled  = false;

   }

      else if(yildizbolum5==1){

         bolum5acik  = true; 

      GameObject.Find("bolum5tekyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum5ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum5ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum5kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum5kapali").guiTexture.enabled  = false;

   }

	}


   /// <summary>
   /// Identical to bolum2 for entry 6, using yildizbolum6 and bolum6acik.
   /// </summary>
   public virtual void  bolum6 (){
      
      if(yildizbolum6==3 ){

      bolum6acik  = true; 


      GameObject.Find("bolum6ucyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum6ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum6tekyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum6kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum6kapali").guiTexture.enabled  = false;
      
   }


      else if(yildizbolum6==2){

             bolum6acik  = true; 

      GameObject.Find("bolum6ikiyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum6ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum6tekyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum6kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum6kapali").guiTexture.enabled  = false;
   }

      else if(yildizbolum6==1){


              bolum6acik  = true; 
      GameObject.Find("bolum6tekyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum6ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum6ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum6kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum6kapali").guiTexture.enabled  = false;
   }

	}

	   /// <summary>
	   /// Identical to bolum2 for entry 7, using yildizbolum7 and bolum7acik.
	   /// </summary>
	   public virtual void  bolum7 (){
      
      if(yildizbolum7==3 ){
        bolum7acik  = true; 
      GameObject.Find("bolum7ucyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum7ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum7tekyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum7kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum7kapali").guiTexture.enabled  = false;
      
   }


      else if(yildizbolum7==2){

        bolum7acik  = true; 
      GameObject.Find("bolum7ikiyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum7ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum7tekyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum7kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum7kapali").guiTexture.enabled  = false;

   }

      else if(yildizbolum7==1){
        bolum7acik  = true; 
      GameObject.Find("bolum7tekyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum7ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum7ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum7kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum7kapali").guiTexture.enabled  = false;

   }

	}
	
	   /// <summary>
	   /// Identical to bolum2 for entry 8, using yildizbolum8 and bolum8acik.
	   /// </summary>
	   public virtual void  bolum8 (){
      
      if(yildizbolum8==3 ){
          bolum8acik  = true; 
      GameObject.Find("bolum8ucyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum8ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum8tekyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum8kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum8kapali").guiTexture.enabled  = false;
      
   }


      else if(yildizbolum8==2){
        bolum8acik  = true; 
      GameObject.Find("bolum8ikiyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum8ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum8tekyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum8kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum8kapali").guiTexture.enabled  = false;

   }

      else if(yildizbolum8==1){
          bolum8acik  = true; 
      GameObject.Find("bolum8tekyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum8ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum8ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum8kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum8kapali").guiTexture.enabled  = false;
   }

	}

    /// <summary>
    /// Identical to bolum2 for entry 9, using yildizbolum9 and bolum9acik.
    /// </summary>
    public virtual void  bolum9 (){
      
      if(yildizbolum9==3 ){

          bolum9acik  = true; 
      GameObject.Find("bolum9ucyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum9ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum9tekyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum9kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum9kapali").guiTexture.enabled  = false;
      
   }


      else if(yildizbolum9==2){

          bolum9acik  = true; 

      GameObject.Find("bolum9ikiyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum9ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum9tekyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum9kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum9kapali").guiTexture.enabled  = false;

   }

      else if(yildizbolum9==1){

          bolum9acik  = true; 
      GameObject.Find("bolum9tekyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum9ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum9ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum9kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum9kapali").guiTexture.enabled  = false;

   }

	}


	     /// <summary>
	     /// Identical to bolum2 for entry 10, using yildizbolum10 and bolum10acik. A value above 3
	     /// also leaves entry 10 without its button unless the Start chain opens it.
	     /// </summary>
	     public virtual void  bolum10 (){
      
      if(yildizbolum10==3 ){
         bolum10acik  = true; 
      GameObject.Find("bolum10ucyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum10ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum10tekyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum10kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum10kapali").guiTexture.enabled  = false;
      
   }


      else if(yildizbolum10==2){
      bolum10acik  = true; 
      GameObject.Find("bolum10ikiyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum10ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum10tekyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum10kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum10kapali").guiTexture.enabled  = false;

   }

      else if(yildizbolum10==1){
      bolum10acik  = true; 
      GameObject.Find("bolum10tekyildiz").guiTexture.enabled  = true;
      GameObject.Find("bolum10ucyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum10ikiyildiz").guiTexture.enabled  = false;
      GameObject.Find("bolum10kilitsiz").guiTexture.enabled  = false;
      GameObject.Find("bolum10kapali").guiTexture.enabled  = false;

   }

	}


  /// <summary>
  /// Unity can call OnGUI more than once per frame for different events. Buttons are drawn and
  /// checked on each call, so a flag set in Start takes effect from the first call on.
  /// </summary>
  public virtual void OnGUI () {
        
      GUI.skin = skin; 
      // A clear background together with the empty labels below makes every button a transparent
      // hit area over the scene's own textures.
      GUI.backgroundColor = Color.clear;
  
      

       // Entries sit in a 2-by-5 grid. Columns use Screen.width divided by 5.165, 3.09, 2.21,
       // 1.715 and 1.403; each button is Screen.width / 11.5 wide and Screen.height / 6 high, the
       // latter in integer division. On 1920x1080 this slot starts at about x 371.7, y 242.4,
       // sized about 167 by 180.
       if (GUI.Button (new Rect (Screen.width / 5.165f, Screen.height / 4.455f, Screen.width / 11.5f, Screen.height / 6),"")) {

            // Entry 1 has no flag check, so this load is reachable whatever has been saved.
            Application.LoadLevel("gecis01");

       }


       // The button for entry 2 exists only while bolum2acik is true. With the flag false, that
       // slot has no button and a tap there does nothing.
       if(bolum2acik == true){
       

       // Second column of row 1. On 1920 pixels wide it starts near x 621.4, so it sits next to
       // the first button without overlapping it.
       if (GUI.Button (new Rect (Screen.width / 3.09f, Screen.height / 4.455f, Screen.width / 11.5f, Screen.height / 6),"")) {

            Application.LoadLevel("gecis12");

       }}




       if(bolum3acik == true){

       if (GUI.Button (new Rect (Screen.width / 2.21f, Screen.height / 4.455f, Screen.width / 11.5f, Screen.height / 6),"")) {

            Application.LoadLevel("gecis23");

       }}




        if(bolum4acik == true){


       if (GUI.Button (new Rect (Screen.width / 1.715f, Screen.height / 4.455f, Screen.width / 11.5f, Screen.height / 6),"")) {

            Application.LoadLevel("gecis34");

       }}



        if(bolum5acik == true){
       if (GUI.Button (new Rect (Screen.width / 1.403f, Screen.height / 4.455f, Screen.width / 11.5f, Screen.height / 6),"")) {

            Application.LoadLevel("gecis45");

       }}


  if(bolum6acik == true){
       

       // Row 2 starts here: the same five column fractions as row 1, with y at Screen.height /
       // 2.2, for entries 6 to 10. On 1080 pixels high that is about 490.9, below row 1's bottom
       // edge near 422.4.
       if (GUI.Button (new Rect(Screen.width / 5.165f, Screen.height / 2.2f, Screen.width / 11.5f, Screen.height / 6),"")) {

            Application.LoadLevel("gecis56");

       }}



if(bolum7acik == true){
       

       if (GUI.Button (new Rect (Screen.width / 3.09f, Screen.height / 2.2f, Screen.width / 11.5f, Screen.height / 6),"")) {

            Application.LoadLevel("gecis67");

       }}


if(bolum8acik == true){
  if (GUI.Button (new Rect (Screen.width / 2.21f, Screen.height / 2.2f, Screen.width / 11.5f, Screen.height / 6),"")) {

            Application.LoadLevel("gecis78");

       }}




if(bolum9acik == true){
       if (GUI.Button (new Rect (Screen.width / 1.715f, Screen.height / 2.2f, Screen.width / 11.5f, Screen.height / 6),"")) {

            Application.LoadLevel("gecis89");

}}


if(bolum10acik == true){
 // Fifth column of row 2, the last slot of the grid.
 if (GUI.Button (new Rect(Screen.width / 1.403f, Screen.height / 2.2f, Screen.width / 11.5f, Screen.height / 6),"")) {

            // As with every button here, the load happens without calling PlayerPrefs.Save.
            Application.LoadLevel("gecis910");

       }}

	   }   

}
