#pragma warning disable 1591

namespace Maui.Blazor.Oidc
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "8.3.1")]
	public class Resource : _Microsoft.Android.Resource.Designer.Resource
	{
		
		public Resource()
		{
		}
	}
}
#pragma warning restore 1591
