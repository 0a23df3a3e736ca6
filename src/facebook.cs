using UnityEngine;

[System.Serializable]
public class facebook : MonoBehaviour {

	[System.NonSerialized]
	public static float y = 0;

	// Use this for initialization
	static public string AppId = "YOUR_FACEBOOK_APP_ID";
	//App id
	
	
	
	static public string Link = "https://play.google.com/store/apps/details?id=com.pelvodex.FlappyFight";
	//Link of the game
	static public string ImageLink = "https://images.example/flappy-fight.png";
	// your image link
	
	static public string Name = "Flappy Fight";
	//Some name
	
	static public string Caption = " ";
	//Some caption
	
	static public string Description = "";
	//Body of the message.


	static public string shareUrl = "https://www.facebook.com/dialog/feed?_path=feed&app_id=YOUR_FACEBOOK_APP_ID&link=" + Link + "&picture=" + ImageLink + "&name=" + Name + "&caption=" + Caption + "&description=" + Description + "&redirect_uri=https%3A%2F%2Fwww.facebook.com";
	void Start () {
		
	}
	

	//For Standalone and Webplayer
	void OnMouseDown () {
		// The current score is read at click time, so the shared text matches the score shown.
		Description = "Hey i have scored " + score_update.score +" in Flappy Fight." + "Click here to get it on your andoid.";

		//Dont Touch rest of the code
		shareUrl = "https://www.facebook.com/dialog/feed?_path=feed&app_id=YOUR_FACEBOOK_APP_ID&link=" + Link + "&picture=" + ImageLink + "&name=" + Name + "&caption=" + Caption + "&description=" + Description + "&redirect_uri=https%3A%2F%2Fwww.facebook.com";
		// Only spaces are encoded; other reserved characters in the fields pass through raw into
		// the query string.
		shareUrl = shareUrl.Replace(" ","%20");
		Application.OpenURL(shareUrl);
	}

}
