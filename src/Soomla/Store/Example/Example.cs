/*
 * Unity component whose Start callback opens the example window through ExampleWindow.OpenWindow.
 */
using UnityEngine;

namespace Soomla.Store.Example {

	public class Example : MonoBehaviour {
		private void Start() {
			ExampleWindow.OpenWindow();
		}
	}
}
