using System;
using System.Windows;

namespace ScriptedController
{
	public class CTools
	{
		public static double GetNumber(PData PD)
		{
			if(String.Compare(PD.Content, Real.TrueImg, true) == 0)
				return Real.TrueVal;

			if(String.Compare(PD.Content, Real.FalseImg, true) == 0)
				return Real.FalseVal;

			if(String.Compare(PD.Content, Real.UndefinedImg, true) == 0)
				return Real.UndefinedVal;

			if(String.Compare(PD.Content, Real.InfiniteImg, true) == 0)
				return Real.InfiniteVal;

			if(String.Compare(PD.Content, Real.UnknownImg, true) == 0)
				return Real.UnknownVal;

			// The starting value only satisfies definite assignment, because every catch path
			// calls InvalidNumber, which throws.
			double number = 0.0;

			try
			{
				number = Convert.ToDouble(PD.Content);
			}
			catch(FormatException)
			{
				InvalidNumber(PD);
			}
			catch(OverflowException)
			{
				InvalidNumber(PD);
			}
			catch(ArgumentException)
			{
				InvalidNumber(PD);
			}

			return number;
		}
		/// <summary>
		/// Fills PD as component error 11200 and throws PD itself, so this call never returns to
		/// its caller.
		/// </summary>
		public static void InvalidNumber(PData PD)
		{
			PD.Subject = "Component Error";
			PD.No = 11200;
			PD.Error = "Invalid number : " + PD.Content;
			PD.Comment = "This content does not represent a valid number.";

			throw PD;
		}
	}
}
