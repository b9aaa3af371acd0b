/*
 * Lazily builds one ResourceManager for the assembly's embedded resources, caches it in a static
 * field, and keeps a settable culture beside it.
 */
using System.ComponentModel;

namespace MotoGP_Pocket_2010_VGA_WVGA.Properties
{
	internal class Resources
	{
		internal Resources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resMgr == null)
				{
					// The base name must match the embedded resource's namespace-qualified name,
					// or lookups through this manager will not find it.
					resMgr = new global::System.Resources.ResourceManager("MotoGP_Pocket_2010_VGA_WVGA.Properties.Resources", typeof(Resources).Assembly);
				}
				return resMgr;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				// Null until a caller assigns it.
				return resCulture;
			}
			set
			{
				resCulture = value;
			}
		}

		private static global::System.Resources.ResourceManager resMgr;

		private static global::System.Globalization.CultureInfo resCulture;
	}
}
