using System;

namespace SelnoMex
{

	/// <summary>
	/// CommException is raised when the HotWire or its ESC can't be reached or gives a bad answer.
	/// </summary>
	public class CommException : Exception
	{
		public CommException(string message) : base(message)
		{
		}
	}

}
