/*
 * Declares an empty class that has only a parameterless constructor and no behavior.
 */
namespace Woordenboek
{
	public class Toevoeger
	{		
		public Toevoeger()
		{	
		}
	}
}
