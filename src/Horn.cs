
namespace NorvoRio
{
	public class Horn
	{
		private static System.Windows.Forms.Timer horn_timer = new System.Windows.Forms.Timer();

		private static bool m_bHornTouchOn = false;

		private static bool m_bHornErrorOn = false;

		private static bool m_doppel_ton = false;

		private bool disposed = false;

		public Horn()
		{
			Program.m_myDigitalIOPort6.DigitalIOLine4 = false;
			Horn.m_bHornErrorOn = false;
			Horn.m_bHornTouchOn = false;
			Horn.horn_timer.Tick += new System.EventHandler(this.horn_timer_Tick);
		}

		~Horn()
		{
			this.Dispose();
		}

		public void Dispose()
		{
			if (!this.disposed)
			{
				this.disposed = true;
			}
		}

		public bool HornTouchOn
		{
			get
			{
				return Horn.m_bHornTouchOn;
			}
			set
			{
				// Only a change acts, and turning touch off leaves the line on while an error tone
				// runs.
				if (Horn.m_bHornTouchOn != value)
				{
					if (value)
					{
						if ((IniConfig.SystemEinstellung & 0x2L) == 0x2L)
						{
							Program.m_myDigitalIOPort6.DigitalIOLine4 = true;
						}
					}
					else if (!Horn.m_bHornErrorOn)
					{
						Program.m_myDigitalIOPort6.DigitalIOLine4 = false;
					}
					Horn.m_bHornTouchOn = value;
				}
			}
		}

		public void HornErrOn(int zeit, bool doppel_ton)
		{
			Horn.m_doppel_ton = doppel_ton;
			// A call during a running error tone only updates the double-tone flag.
			if (!Horn.m_bHornErrorOn)
			{
				Horn.m_bHornErrorOn = true;
				if (MainForm.myDaten.CheckSysEinstellung(0x2L))
				{
					Program.m_myDigitalIOPort6.DigitalIOLine4 = true;
				}
				Horn.horn_timer.Interval = zeit;
				Horn.horn_timer.Enabled = true;
			}
		}

		/// <summary>
		/// Double-tone trace: on for zeit ms, off 250 ms, on 500 ms, then off; a held touch halts
		/// the sequence at its next tick.
		/// </summary>
		private void horn_timer_Tick(object sender, System.EventArgs e)
		{
			Horn.horn_timer.Enabled = false;
			Horn.m_bHornErrorOn = false;
			if (!Horn.m_bHornTouchOn)
			{
				if (Horn.m_doppel_ton)
				{
					if (Program.m_myDigitalIOPort6.DigitalIOLine4)
					{
						Program.m_myDigitalIOPort6.DigitalIOLine4 = false;
						Horn.horn_timer.Interval = 250;
					}
					else
					{
						if (MainForm.myDaten.CheckSysEinstellung(0x2L))
						{
							Program.m_myDigitalIOPort6.DigitalIOLine4 = true;
						}
						Horn.horn_timer.Interval = 500;
						Horn.m_doppel_ton = false;
					}
					Horn.horn_timer.Enabled = true;
				}
				else
				{
					Program.m_myDigitalIOPort6.DigitalIOLine4 = false;
				}
			}
		}
	}
}
