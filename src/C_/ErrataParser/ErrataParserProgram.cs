using System;
using System.Windows.Forms;

namespace ErrataParser
{
	/// <summary>
	/// The single class that contain the traditional entry point of C# programs: the Main method. 
	/// </summary>
	/// <remarks>The Main method of this class instantiates a form for the <see cref="ErrataParser">parser</see>, and then runs it. </remarks>
    public class ErrataParserProgram
    {
		/// <summary>
		/// The traditional entry point of a C# program. 
		/// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window exists, so it stays ahead of creating the form; later it
            // throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ErrataParserForm());
        }
    }
}
