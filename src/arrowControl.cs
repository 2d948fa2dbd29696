/*
 * Eases the arrow pivot toward stopPlace each frame while one is set; OnOffGPS plays a click and
 * toggles the arrow, tinting sprGPS white when shown and black when hidden.
 */
using UnityEngine;

public class ArrowControl : MonoBehaviour {
	
	public UISprite sprGPS;
	public Transform _pivotArrow ;
	public Transform stopPlace;
	private bool activeGPS=true;
	
	void Start () {
	}
	
	void Update () {
		if(stopPlace){
		_pivotArrow .rotation =Quaternion.Lerp(_pivotArrow .rotation,Quaternion.LookRotation(stopPlace.position -_pivotArrow .position),8.0f*Time.deltaTime);
		}
	}
	
	public void OnOffGPS(){
		SoundPlayer.Instance.PlayClick();
		activeGPS=!activeGPS;
		if(activeGPS){
			sprGPS.color=Color.white;
			_pivotArrow .gameObject.SetActive(true);
		
		}
		else{
			sprGPS.color=Color.black;
			_pivotArrow .gameObject.SetActive(false);
		}
	}
	
}
