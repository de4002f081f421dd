// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// FormExt, the base of the program's forms.
using System;
using System.Windows.Forms;

namespace PatientControls
{
	/// <summary>
	/// Form with an exit method, painting suspension and the shared waiting indicator.
	/// </summary>
	public class FormExt : Form
	{
		public FormExt()
		{
		}

		/// <summary>
		/// Waiting indicator of the application. It is shared: the instance the main window sets
		/// is the one the static class WAITING reaches.
		/// </summary>
		public Waiting WAITING
		{
			get { return PatientControls.WAITING.Current; }
			set { PatientControls.WAITING.Current = value; }
		}

		/// <summary>
		/// Closes the form.
		/// </summary>
		public virtual void Exit()
		{
			Close();
		}

		/// <summary>
		/// Stops layout and drawing updates until ResumePainting.
		/// </summary>
		public void SuspendPainting()
		{
			SuspendLayout();
		}

		public void ResumePainting()
		{
			ResumePainting(false);
		}

		/// <summary>
		/// Resumes layout; with bRefresh the form is redrawn at once.
		/// </summary>
		public void ResumePainting(bool bRefresh)
		{
			ResumeLayout(true);
			if (bRefresh)
				Refresh();
		}
	}
}
