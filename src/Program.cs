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

			// Only Form3 runs the message loop; Form2 is created but never shown here.
			Application.Run(newForm3);
		}
	}
}
