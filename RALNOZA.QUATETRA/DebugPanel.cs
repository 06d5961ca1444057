/*
 * Shows sixteen port checkboxes in two columns of eight, stored in checkPorList so that index i is
 * Port i+1. Callers set the detection mode, read ports by index and reset them with ClearAll. In
 * event mode each check change raises OnPanelCheckBoxClicked; in timer mode the caller polls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;


namespace RALNOZA.QUATETRA
{
	public class DebugPanel : System.Windows.Forms.Form
	{
		public delegate void PanelCheckBoxClicked();
		public event PanelCheckBoxClicked OnPanelCheckBoxClicked;

		private DetectionEventMode eventMode = DetectionEventMode.DETECT_MODE_TIMER;
		private List<CheckBox> checkPorList = new List<CheckBox>();
		private int uiMaxCheckBoxNo = 16;

		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DebugPanel()
		{
		
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(157, 216);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Unit Connections";
			//
			// Checkbox Create
			//
			for(int i=0; i< this.uiMaxCheckBoxNo; i++)
			{
				System.Windows.Forms.CheckBox chk = new System.Windows.Forms.CheckBox();
				this.groupBox1.Controls.Add(chk);
                int gap = 18;
				int marginX = gap;
				int marginY = gap;
				int sizeX = 65;
				int sizeY = 24;
				int locX = i / (this.uiMaxCheckBoxNo / 2) * sizeX + marginX;
				int locY = i % (this.uiMaxCheckBoxNo / 2) * sizeY + marginY;

				chk.Location = new System.Drawing.Point(locX, locY);
				chk.Name = "checkPort" + (i+1).ToString();
				chk.Size = new System.Drawing.Size(sizeX, sizeY);
				chk.TabIndex = 7;
				chk.Text = "Port " + (i+1).ToString();
				chk.CheckedChanged += new System.EventHandler(this.checkPort_CheckedChanged);
				this.checkPorList.Add(chk);

			}
			// 
			// DebugPanel
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(169, 227);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox1);
			this.Name = "DebugPanel";
			this.Text = "Debug Panel";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region EventHandle

		/// <summary>
		/// Runs on every change to Checked, including the ones ClearAll makes when it unchecks a
		/// checked box.
		/// </summary>
		private void checkPort_CheckedChanged(object sender, EventArgs e)
		{
			//event mode
			if (this.eventMode == DetectionEventMode.DETECT_MODE_EVENT)
			{
				OnPanelCheckBoxClicked();
			}
		}
		#endregion

		public DetectionEventMode SetEventMode
		{
			set{this.eventMode = value;}
		}

		/// <summary>
		/// The index is zero-based, so 0 is Port 1; an index outside 0–15 throws from the list.
		/// </summary>
		public bool GetPortStatus(int panel)
		{
			return this.checkPorList[panel].Checked;
		}

		public void ClearAll(int panelNo)
		{
			for(int i=0; i<this.uiMaxCheckBoxNo; i++)
			{
				this.checkPorList[i].Checked = false;
				
				// Enables the first panelNo ports, so 4 enables Port 1–4, and 16 or more enables
				// all of them.
				if(i < panelNo)
					this.checkPorList[i].Enabled = true;
				else
					this.checkPorList[i].Enabled = false;
			}
		}
	}
}
