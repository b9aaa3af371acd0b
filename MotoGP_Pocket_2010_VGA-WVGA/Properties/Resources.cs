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
				bool flag = global::MotoGP_Pocket_2010_VGA_WVGA.Properties.Resources.resMgr == null;
				if (flag)
				{
					global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager("MotoGP_Pocket_2010_VGA_WVGA.Properties.Resources", typeof(global::MotoGP_Pocket_2010_VGA_WVGA.Properties.Resources).Assembly);
					global::MotoGP_Pocket_2010_VGA_WVGA.Properties.Resources.resMgr = resourceManager;
				}
				return global::MotoGP_Pocket_2010_VGA_WVGA.Properties.Resources.resMgr;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return global::MotoGP_Pocket_2010_VGA_WVGA.Properties.Resources.resCulture;
			}
			set
			{
				global::MotoGP_Pocket_2010_VGA_WVGA.Properties.Resources.resCulture = value;
			}
		}

		private static global::System.Resources.ResourceManager resMgr;

		private static global::System.Globalization.CultureInfo resCulture;
	}
}
