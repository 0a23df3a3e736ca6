using UnityEngine;

[System.Serializable]
public class share_snap : MonoBehaviour {

	// Use this for initialization

	[System.NonSerialized]
	public static float y = 0;

	public bool isProcessing = false;
	public GUIStyle s;

	static public string AppId = "YOUR_FACEBOOK_APP_ID";
	//App id
	
	
	
	static public string Link = "https://play.google.com/";
	//Link of the game
	static public string ImageLink = "https://images.example/flappy-fight.png";
	// your image link
	
	static public string Name = "Game test";
	//Some name
	
	static public string Caption = "";
	//Some caption
	
	static public string Description = "can you feed the crocodiles.Come on buddy.";
	//Body of the message.


	//Dont touch rest of the code
	static public string shareUrl = "https://www.facebook.com/dialog/feed?_path=feed&app_id=YOUR_SECOND_FACEBOOK_APP_ID&link=" + Link + "&picture=" + ImageLink + "&name=" + Name + "&caption=" + Caption + "&description=" + Description + "&redirect_uri=https%3A%2F%2Fwww.facebook.com";

	
	void Start () {
		
	}
	
	//For mobile device touch response
	void Update () {
		// Only the first touch counts, and it must land on this GUITexture.
		if(Input.touches.Length > 0 && guiTexture.HitTest(Input.touches[0].position))
		{
			// The texture hides while the touch is down; when it ends, it shows again and sharing runs.
			if(Input.touches[0].phase == TouchPhase.Began)
				guiTexture.enabled = false;
			else if(Input.touches[0].phase == TouchPhase.Ended && !isProcessing)
			{
				guiTexture.enabled = true;
				share();
			}
		}
	}
	
	//For Standalone and Webplayer
	public void share () {
		shareUrl = "https://www.facebook.com/dialog/feed?_path=feed&app_id=YOUR_SECOND_FACEBOOK_APP_ID&link=" + Link + "&picture=" + ImageLink + "&name=" + Name + "&caption=" + Caption + "&description=" + Description + "&redirect_uri=https%3A%2F%2Fwww.facebook.com";
		shareUrl = shareUrl.Replace(" ","%20");
		Application.OpenURL(shareUrl);
	}
}
