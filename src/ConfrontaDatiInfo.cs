/*
 * Declares a public class holding no state, with only an empty constructor.
 */
namespace ConfrontaDati
{
	public class ConfrontaDatiInfo
	{
		public ConfrontaDatiInfo()
		{
			
		}
	}
}
