/*
 * Places bearers, a waypoint, a fire, a hidden patient and a GPS arrow, runs the two behaviours by
 * hand frame by frame while printing their state, then presses the GPS button.
 */
using System;
using UnityEngine;

GameObject Place (string tag, float x, float z) {
	var obj = new GameObject { tag = tag };
	obj.transform.position = new (x, 0, z);
	return obj;
}
var bearers = new GameObject ();
var waypoint = Place ("wayPoint", 4, 4);
var fire = Place ("Fire", -3, -3);
var patient = new GameObject ();
patient.SetActive (false);
var walk = new NosilkiWalk { gameObject = bearers, target1 = waypoint.transform, target2 = fire.transform, pacients = new[] { patient } };
var pivot = new GameObject ();
var gps = new ArrowControl { sprGPS = new (), _pivotArrow = pivot.transform, stopPlace = Place (null, -5, 5).transform };
var sound = new SoundPlayer { click = new () };
// Awake goes first so SoundPlayer.Instance is set before any Start or Update runs.
sound.SendMessage ("Awake");
walk.SendMessage ("Start");
gps.SendMessage ("Start");
Time.deltaTime = 0.05f;
// At 0.05 s a frame, 400 frames is 20 simulated seconds; the loop ends early once bearers is
// deactivated.
for (int frame = 0; frame < 400 && bearers.activeSelf; frame++) {
	walk.SendMessage ("Update");
	gps.SendMessage ("Update");
	var at = bearers.transform.position;
	Console.WriteLine ($"bearers {at} heading {bearers.transform.rotation:F0} patient {patient.activeSelf} arrow {pivot.transform.rotation:F0}");
	// Exact equality works because MoveTowards lands exactly on the target once it is within one
	// step.
	foreach (var obj in new[] { waypoint, fire })
		if (obj.transform.position == at)
			walk.SendMessage ("OnTriggerEnter", new Collider { gameObject = obj });
}
gps.SendMessage ("OnOffGPS");
Console.WriteLine ($"GPS pressed: bearers {bearers.activeSelf}, arrow {pivot.activeSelf}, {gps.sprGPS.color}, click {sound.click.isPlaying}");
