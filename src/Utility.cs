/*
 * Declares Utility, a public class with no members.
 */
namespace CameraInstaller
{
	public class Utility
	{
	}
}
