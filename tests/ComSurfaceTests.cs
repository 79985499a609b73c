/*
 * Checks that the attributes agree on how the control, its default interface and its events are
 * joined. The coclass interface must create FwDetailViewClass and share IFwDetailView's GUID. Each
 * source interface the class declares must have exactly one event interface whose provider
 * implements it, and the class must implement that event interface.
 */
using Xunit;

namespace FWDETAILVIEWLib.Tests
{
	/// <summary>
	/// The control's COM surface, as Windows' runtime reads it from the attributes.
	/// </summary>
	public class ComSurfaceTests
	{
		[Fact]
		public void CoClassAndSourceInterfacesAreJoined()
		{
			System.Runtime.InteropServices.CoClassAttribute coClass = (System.Runtime.InteropServices.CoClassAttribute) System.Attribute.GetCustomAttribute(typeof(FwDetailView), typeof(System.Runtime.InteropServices.CoClassAttribute));
			Assert.Equal(typeof(FwDetailViewClass), coClass.CoClass);
			Assert.Equal(typeof(IFwDetailView).GUID, typeof(FwDetailView).GUID);

			System.Reflection.Assembly library = typeof(FwDetailViewClass).Assembly;
			System.Runtime.InteropServices.ComSourceInterfacesAttribute sources = (System.Runtime.InteropServices.ComSourceInterfacesAttribute) System.Attribute.GetCustomAttribute(typeof(FwDetailViewClass), typeof(System.Runtime.InteropServices.ComSourceInterfacesAttribute));
			// The names in the attribute's string are separated by null characters;
			// RemoveEmptyEntries keeps empty pieces out of the count.
			string[] names = sources.Value.Split('\0', System.StringSplitOptions.RemoveEmptyEntries);
			Assert.Equal(3, names.Length);
			foreach(string name in names)
			{
				// Passing true makes a name that matches no type in the library fail the test with
				// an exception.
				System.Type source = library.GetType(name, true);
				// The event interface that names this source interface, which the class exposes.
				System.Type eventInterface = Assert.Single(library.GetTypes(), delegate(System.Type type)
				{
					System.Runtime.InteropServices.ComEventInterfaceAttribute join = (System.Runtime.InteropServices.ComEventInterfaceAttribute) System.Attribute.GetCustomAttribute(type, typeof(System.Runtime.InteropServices.ComEventInterfaceAttribute));
					return join != null && join.SourceInterface == source && type.IsAssignableFrom(join.EventProvider);
				});
				Assert.True(eventInterface.IsAssignableFrom(typeof(FwDetailViewClass)));
			}
		}
	}
}
