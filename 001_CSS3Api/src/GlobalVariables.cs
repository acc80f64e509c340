using UnityEngine;

public class GlobalVariables : MonoBehaviour
{
	public enum PlayerPlatform { develop, standalone, standalone_develop, web, web_develop, cybercom }

	public PlayerPlatform platform = PlayerPlatform.standalone;
	public bool validLicenseExists;
	public bool userIsLoggedIn;
	public bool demoMode;
	public bool StartedWithSession;
	public CSGaeRestApi.Authenticate userAuthorization;

	//the model password is the one the models are encrypted with (see CSModelManager)
	private const string modelPass = "MODEL_PASSWORD_PLACEHOLDER";
	private const string licensePass = "LICENSE_PASSWORD_PLACEHOLDER";

	public string GetModelPass()
	{
		return modelPass;
	}

	public string GetLicensePass()
	{
		return licensePass;
	}

	public string GetVersionNumber()
	{
		return Version.GetCurrentVersionNumber();
	}

	//A registered user is logged in or runs on a licensed computer; everybody else is a guest
	public string GetUserType()
	{
		if (userIsLoggedIn || validLicenseExists)
			return "Registered";
		return "Guest";
	}

	//Enables the parts of the GUI the current user may use
	public void HandleGUIStates()
	{
		PresentationMananger presentationManager = FindObjectOfType(typeof(PresentationMananger)) as PresentationMananger;
		if (presentationManager != null)
		{
			presentationManager.presenterIsEnabled = true;
			presentationManager.modifySlideshowEnabled = GetUserType() == "Registered";
		}
	}
}
