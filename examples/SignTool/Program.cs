namespace SignTool
{
	using System;
	using PPAXSignToolLib;

	/// <summary>
	/// Creates the signature-pad control, sets up its canvas and pen, and prints what it holds.
	/// </summary>
	public static class Program
	{
		public static int Main()
		{
			PPAXSignTool pad;
			try
			{
				pad = new PPAXSignTool();
			}
			catch (Exception e)
			{
				// The control is the pad's own ActiveX, registered on Windows with the device.
				Console.Error.WriteLine("The signature-pad control is not available: " + e.GetType().Name + ": " + e.Message);
				return 1;
			}
			pad.SetCanvasSize(400, 200);
			pad.SetPenColor(0, 0, 0);
			pad.SetPenWidth(3);
			Console.WriteLine("Ink points: " + pad.GetInkPointSize());
			Console.WriteLine("Ink (Base64): " + pad.InkBase64Encode(0));
			return 0;
		}
	}
}
