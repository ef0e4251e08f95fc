/*
 * Button, closing and disposal handlers for the stay checker dialog. The allocate button opens
 * either a walk-up or a standard allocation dialog, depending on the drr flag that
 * buttonSpecialDiets_Click copies from duk. Each child dialog gets this form and childFormIsDone
 * as a callback, and this form hides while the child is open. The direct button asks a yes/no
 * question and then always opens the walk-up allocation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Data.SqlClient;

namespace HotelMaster
{
	/// <summary>
	/// StayCheckerDialog Form Code
	/// </summary>
	public partial class StayCheckerDialog : System.Windows.Forms.Form
	{
		#region Event Handlers
		private void buttonAllocateARoom_Click(object sender, System.EventArgs e)
		{
			try
			{
				// When drr is true (duk was checked at the last buttonSpecialDiets_Click), the
				// walk-up dialog opens; otherwise the standard allocation dialog opens.
				if (drr)
				{
					dro = new UnitAllocationWalkupDialog(this, new CloseServantFormCallBackDelegate(this.childFormIsDone), drc, drq);
					dro.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
					// The child is placed 80 pixels right of and 40 pixels below the parent's
					// child-form position.
					dro.Location = new System.Drawing.Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
					dro.Show(Globals.AppParentForm);
				}
				else
				{
					drn = new UnitAllocationDialog(this, new CloseServantFormCallBackDelegate(this.childFormIsDone), drc, drq);
					drn.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
					drn.Location = new System.Drawing.Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
					drn.Show(Globals.AppParentForm);
				}
				// The form is hidden only after Show succeeds; if any step throws, the catch keeps
				// this form visible.
				this.Visible = false;
			}
			catch (Exception Ex)
			{
				this.Visible = true;
			}
		}

		private void buttonDirect_Click(object sender, System.EventArgs e)
		{
			DialogResult answer;

			try
			{
				answer = MessageBox.Show(HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324883391, 8), HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372486116, 4), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				// Only Yes marks the booking as direct; openWalkupAllocation runs whichever answer
				// is given.
				if (answer == DialogResult.Yes)
				{
					setDirectBooking();
				}

				openWalkupAllocation();
			}
			catch (Exception Ex)
			{
			}
		}

		private void StayCheckerDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Any exception from Cancel is swallowed, so closing still goes ahead.
				Cancel();
			}
			catch (Exception ex)
			{
			}
		}

		private void buttonSpecialDiets_Click(object sender, EventArgs e)
		{
			drr = duk.Checked;
			if (duk.Checked)
			{
				dtm.Text = UnitAllocationDialog.DecodeString(339834663, 0);
			}
			else
			{
				dtm.Text = HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969510002, 7);
			}
		}

		private void buttonSearchForURoom_Click(object sender, EventArgs e)
		{
			// dtt stays enabled only while dtf has at least one selected object.
			if (dtf.SelectedObjects.Count > 0)
			{
				dtt.Enabled = true;
			}
			else
			{
				dtt.Enabled = false;
			}
		}
		#endregion

		#region Release Resources
		/// <summary>
		/// Releases the resources used by the StayCheckerDialog.
		/// </summary>
		/// <param name="disposing">
		/// A value indicating whether unmanaged resources should be released.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (drz != null)
				{
					this.drz.Dispose();
				}
			}

			base.Dispose(disposing);
		}
		#endregion
	}
}
