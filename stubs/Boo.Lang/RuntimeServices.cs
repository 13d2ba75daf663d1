// Stand-in for the Boo.Lang runtime: only the one member that the converted scripts call.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		// Boo's '+' of a string and any value joins the two as text.
		public static string op_Addition(string left, object right)
		{
			return left + right;
		}
	}
}
