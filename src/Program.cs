using System;
using System.Windows.Forms;

namespace WordWeb
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Form2 newForm2 = new Form2();
			Form3 newForm3 = new Form3();

			// Form2 is shown beside Form3; only Form3 runs the message loop, so closing it ends the
			// program.
			newForm2.Show();
			Application.Run(newForm3);
		}
	}
}
