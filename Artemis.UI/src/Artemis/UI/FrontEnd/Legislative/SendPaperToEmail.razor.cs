/*
 * Razor component built on POSOpenPaperInnerComponentBase whose render step checks the global
 * send-to-email setting.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;


namespace Artemis.UI.FrontEnd.Legislative
{

	
	public class SendPaperToEmail : Artemis.UI.FrontEnd.Components.POSOpenPaperInnerComponentBase
	{


		

		protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
		{

			// A null SendPapersToEmail counts as disabled, because ?. yields null and null == true
			// is false.
			if (GlobalSettings.SendPapersToEmail?.EnableSentToEmail == true)
			{
			}
			
	

		}



	}


}
