// Does the engine's part: builds the scene's menu, sends Start, then each command-line word as a frame or a click.
using System;
using System.Linq;
using UnityEngine;

var menu = new WeaponSelectoinMenu ();
var objects = typeof (WeaponSelectoinMenu).GetFields ().Where (f => f.FieldType == typeof (GameObject))
	.Select (f => { var o = new GameObject (f.Name); f.SetValue (menu, o); return o; }).ToList ();

void Send (string word) {
	if (word == "Escape") Input.held.Add (KeyCode.Escape);
	menu.SendMessage (word == "Escape" ? "Update" : word);
	Input.held.Remove (KeyCode.Escape);
	var active = string.Join (",", objects.Where (o => o.activeSelf).Select (o => o.name));
	Console.WriteLine ($"{word}: active={active} timeScale={Time.timeScale} scene={Application.loadedLevelName ?? "-"}");
}

Send ("Start");
foreach (var word in args) Send (word);
