using System;

namespace NorvoRio
{
	// Klasse für den seriellen Drucker AP1300

	public class DruckerAP1300 
	{
		/// <summary>
		/// All printer output goes through MainForm.myDruckerPort. This class holds no state of its
		/// own.
		/// </summary>
		public void Init()
		{
			// Drucker initialisieren
			MainForm.myDruckerPort.WriteString("\u001B@");			// Printer initialisieren
			MainForm.myDruckerPort.WriteString("\u001BX" + Convert.ToChar(4) + "9600,N,8,1");		// Drucker auf 9600 Baud
			MainForm.myDruckerPort.WriteString("\u001BX\u000B\u00B4\0");
		}

		public void GetStatus()
		{
			// Statusinformation vom Drucker anfordern
			MainForm.myDruckerPort.WriteString("\u001D\u0005");
		}

		public bool WaitBusy()
		{
			// Statusinformation anfordern
			GetStatus();

			long iTimeOut = DateTime.Now.Ticks + 60000000;
			
			MainForm.RefreshWatchDog();		

			return false;
		}

		public void WriteString(string text)
		{
			// Text umwandeln in Ascii Text. Zugleich Sonderzeichen ersetzen
			string newText = text.Replace('Ä', (char)0x8e);
			newText = newText.Replace('ä', (char)0x84);
			newText = newText.Replace('Ö', (char)0x99);
			newText = newText.Replace('ö', (char)0x94);
			newText = newText.Replace('Ü', (char)0x9a);
			newText = newText.Replace('ü', (char)0x81);
			newText = newText.Replace('ß', (char)0xe1);
			newText = newText.Replace('Ω', (char)0xea);

            MainForm.myDruckerPort.WriteString(newText);
		}

		public void SetCharGermany()
		{

		}

		public void SetHorizTab(int pos)
		{
			// Tabulator setzen
			MainForm.myDruckerPort.WriteString("\u001BD" + Convert.ToChar(pos) + "\0");
			MainForm.myDruckerPort.WriteString("\t");
		}

		public void SetLeft()
		{
			// Tabulator auf 0 setzen
			MainForm.myDruckerPort.WriteString("\u001BD" + Convert.ToChar(0) + "\0");
			MainForm.myDruckerPort.WriteString("\t");
		}

		public void SetCenter()
		{
		}

		public void SetRight()
		{
		}

		public void SetNormalMode()
		{
			// normale Höhe und Breite, keine unterstreichung
			MainForm.myDruckerPort.WriteString("\u001B!\0");
		}

		public void SetHeightMode()
		{
			// doppelte Höhe und normale Breite
			MainForm.myDruckerPort.WriteString("\u001B!\u0010");
		}

		public void SetNotUnderline()
		{
			// Unterstreichung ausschalten
			MainForm.myDruckerPort.WriteString("\u001B-" + Convert.ToChar(0));
		}

		public void SetUnderline()
		{
			// Unterstreichung einschalten
			MainForm.myDruckerPort.WriteString("\u001B-" + Convert.ToChar(2));
		}

		public void BarCode(string str)
		{
			// Barcodehöhe
			MainForm.myDruckerPort.WriteString("\u001Dh" + Convert.ToChar(100));

			// Balkenbreite
			MainForm.myDruckerPort.WriteString("\u001Dw" + Convert.ToChar(2));

			// Position der Klarschrift
			MainForm.myDruckerPort.WriteString("\u001DH" + Convert.ToChar(2));

			SetCenter();

			// Barcode in den Druckpuffer senden
			MainForm.myDruckerPort.WriteString("\u001Dk" + Convert.ToChar(4) + str + "\0");

			// Resets the tab stop to 0 so text printed after the barcode starts at the left again.
			SetLeft();
		}

	}
}
