using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Xml.XPath;


using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Media.Animation;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ChristmasScratchpadStory {
	// generic object to be used in collections for passing
	// info about a specific thing the user added/removed from the app
	public class AppGenericObject {

		/// <summary>
		/// Left uninitialized, both fields read as null until a caller assigns them.
		/// </summary>
		public string GenericObject1;
		public string GenericObject2;

	} // end class definition

}
