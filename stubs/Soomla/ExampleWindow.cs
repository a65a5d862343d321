// Stand-in for the window of Soomla's store example (Soomla is a billing framework that can't be
// had here, and isn't rebuilt): it opens, and buys nothing.
using UnityEngine;

namespace Soomla.Store.Example
{
	public class ExampleWindow : MonoBehaviour
	{
		public static void OpenWindow()
		{
			new GameObject("ExampleWindow").AddComponent<ExampleWindow>();
		}
	}
}
