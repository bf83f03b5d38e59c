/*
 * Declares a class with only a parameterless constructor and no members.
 */
using System.Runtime.CompilerServices;

namespace Cyladex.SmartLogic
{
	public class NbtConstants
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NbtConstants() { }
	}
}
