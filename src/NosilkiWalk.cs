/*
 * Walks this object toward target1, turning only about the vertical axis, until a wayPoint trigger
 * makes it hide target1, activate pacients[numPacient] and walk to target2 instead; a Fire trigger
 * destroys it.
 */
using UnityEngine;

public class NosilkiWalk : MonoBehaviour
{
	

	private Transform _tform;
	public Transform target1;
	public Transform target2;
	private bool reverse;
	public int numPacient;
	public GameObject[] pacients;
	private Vector3 levelAngles;
	private Transform cur_trans;
	void Start ()
	{
		
		_tform = transform;
		cur_trans=_tform;
		 
	}
	void Update ()
	{
		if(!reverse){
			// cur_trans is this same Transform, so LookAt can tilt it; only the yaw is kept below
			// so it stays upright.
			cur_trans.LookAt(target1.position);
			levelAngles.x=0;
			levelAngles.y=cur_trans.eulerAngles.y;
			levelAngles.z=0;
			_tform.eulerAngles =levelAngles;
			_tform.position=Vector3.MoveTowards(_tform.position ,target1.position ,1.0f*Time.deltaTime);
		}
		else{
			cur_trans.LookAt(target2.position);
			levelAngles.x=0;
			levelAngles.y=cur_trans.eulerAngles.y;
			levelAngles.z=0;
			_tform.eulerAngles =levelAngles;
			_tform.position=Vector3.MoveTowards(_tform.position ,target2.position ,1.0f*Time.deltaTime);
		}
	}

	void OnTriggerEnter (Collider col)
	{
		// The reverse check makes this switch run only once.
		if (col.CompareTag ("wayPoint")&&!reverse) {
			reverse=true;
			target1 .gameObject.SetActive(false);
			pacients[numPacient].SetActive(true);
		}
		if (col.CompareTag ("Fire")) {
			Destroy(gameObject);
		}
	}

}
