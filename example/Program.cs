// Plays the engine's part; args: selected car, then buttons.
using System;
using System.Linq;
using UnityEngine;

public static class Program {
	public static GestoreCamere Scene(string selectedCar) {
		// A missing argument leaves any earlier SelectedCar value in place, and text that is not
		// an integer makes int.Parse throw.
		if (selectedCar != null) PlayerPrefs.SetInt("SelectedCar", int.Parse(selectedCar));
		var gestore = new GestoreCamere { MainCam = new(), rpm = new(), CamereCock = new GameObject[6] };
		// All six slots start off, so any active one was switched on by GestoreCamere.
		for (int i = 0; i < 6; i++) (gestore.CamereCock[i] = new()).SetActive(false);
		gestore.SendMessage("Start");
		return gestore;
	}
	public static void Main(string[] args) {
		var gestore = Scene(args.FirstOrDefault());
		foreach (var button in args.Skip(1)) {
			gestore.SendMessage(button);
			gestore.SendMessage("Update");
			// FindIndex gives -1 when no slot is active, which is printed as none.
			int slot = Array.FindIndex(gestore.CamereCock, cam => cam.activeInHierarchy);
			Console.WriteLine($"{button}: cockpit {(slot < 0 ? "none" : slot)}, rpm {gestore.rpm.activeInHierarchy}");
		}
	}
}
