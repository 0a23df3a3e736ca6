using UnityEngine;

[System.Serializable]
public class share : MonoBehaviour {

	[System.NonSerialized]
	public static float y = 0;
	// Use this for initialization

	static public string AppId = "YOUR_SECOND_FACEBOOK_APP_ID";
	//App id


	
	static public string Link = "https://play.google.com/";
	//Link of the game
	static public string ImageLink = "https://images.example/logo.png";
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
		// The static y and the position both start at -8, so Update keeps the object there until
		// another script changes y.
		y=-8;
		Vector3 temp = transform.position;
		temp.y=-8;
		transform.position = temp;
	}
	
	// Update is called once per frame
	void Update () {
				// Copies the static y into the position every frame, so any script can move this
				// button by setting share.y.
				Vector3 temp = transform.position;
				temp.y = y;
				transform.position = temp;
		}

	//For Standalone and Webplayer
	void OnMouseDown () {
		// The URL is rebuilt on each click, so changes made to the static fields after start reach
		// the dialog.
		shareUrl = "https://www.facebook.com/dialog/feed?_path=feed&app_id=YOUR_SECOND_FACEBOOK_APP_ID&link=" + Link + "&picture=" + ImageLink + "&name=" + Name + "&caption=" + Caption + "&description=" + Description + "&redirect_uri=https%3A%2F%2Fwww.facebook.com";
		// Encodes spaces only; for example "Game test" becomes "Game%20test".
		shareUrl = shareUrl.Replace(" ","%20");
		Application.OpenURL(shareUrl);
	}
	}
