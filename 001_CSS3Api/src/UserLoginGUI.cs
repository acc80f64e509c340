/*
 * Draws a login box centred on the screen, with email and password fields and a Submit button.
 * Start computes the centred group rect and the box rect that OnGUI draws inside. Submit runs
 * ValidateForm and, if it passes, starts Authenticate. Authenticate runs a
 * CSGaeRestApi.Authenticate post against Url and polls it each frame. _error serves as the one
 * status line for validation messages, progress, failures and success.
 */
using UnityEngine;
using System.Collections;

public class UserLoginGUI : MonoBehaviour
{
    public GUISkin Skin;
    public string Url;

    public string EmailAddress
    {
        get { return _email; }
        set { _email = value; }
    }

    public string Password
    {
        get { return _pwd; }
        set { _pwd = value; }
    }

    Rect _boxRect;
    string _error, _email, _pwd;
    Rect _groupRect;
    Vector2 _dimensions = new Vector2(400, 200);

    void OnGUI()
    {

        // The previous skin is put back at the end so other GUI drawing keeps its own look.
        GUISkin originalSkin = GUI.skin;
        if (Skin != null)
        {
            GUI.skin = Skin;
        }

        GUI.BeginGroup(_groupRect);
        GUI.Box(_boxRect, "Please Login");

        // Coordinates are relative to the group; the 100-wide label sits left of its 200-wide
        // field.
        Rect rect = new Rect(_boxRect.x + 50, _boxRect.y + 44, 100, 22);

        // email address
        HandleTextField(rect, "Email Address:", false, ref _email);


        // password
        rect.y = rect.y + 40;
        HandleTextField(rect, "Password:", true, ref _pwd);




        // Creates a button that when clicked will authenticate the
        // user.  Clicking this button kicks off a coroutine to 
        // perform this operation.
        if (GUI.Button(new Rect(_boxRect.width * 0.5f - 50, _boxRect.y + 160, 100, 22), "Submit"))
        {

            if (ValidateForm())
            {
                StartCoroutine(Authenticate());
            }
        }


        if (!string.IsNullOrEmpty(_error))
        {
            rect.x = 5;
            // Places the status line below the password row: 84 + 38 = 122 from the top of the
            // group.
            rect.y = rect.y + 38; // inner textfield height
            rect.width = _dimensions.x - 10;
            GUI.Label(rect, _error, "Error");

        }


        GUI.EndGroup();
        if (Skin != null)
        {
            GUI.skin = originalSkin;
        }

    }

    void Start()
    {
        // Centres the 400x200 group, e.g. on 1280x720 it starts at x 440, y 260.
        _groupRect = new Rect((0.5f * Screen.width) - (_dimensions.x * 0.5f),
                                (0.5f * Screen.height) - (_dimensions.y * 0.5f),
                                    _dimensions.x, _dimensions.y);

        _boxRect = new Rect(0, 0, _dimensions.x, _dimensions.y);

    }

    IEnumerator Authenticate()
    {

        LogManager.AddLogItem("Authenticating with GAE", "UserLoginGUI/Authenticate");

        CSGaeRestApi.Authenticate auth = new CSGaeRestApi.Authenticate(Url, _email, _pwd);
        // Post runs as its own coroutine; after one yielded frame this one polls its PostComplete
        // and ErrorWasThrown flags each frame.
        StartCoroutine(auth.Post());
        yield return null;

        while (!auth.PostComplete)
        {
            if (auth.ErrorWasThrown)
            {
                string errorMessage = "Error while authenticating with GAE.\n";
                errorMessage += auth.ErrorMessage;
                errorMessage += "\nNote: You must be connected to the internet for this step.";

                LogManager.AddError("Authentication Failure: " + errorMessage, "UserLoginGUI/Authenticate");
                // The full message with the internet note goes to the log, while the form shows
                // only auth.ErrorMessage.
                _error = auth.ErrorMessage;
                yield break;
            }

            _error = string.Format("Authenticating with GAE...{0}", auth.DownloadProgress);
            yield return null;
        }


        LogManager.AddLogItem("User authenticated", "UserLoginGUI/Authenticate");
        // Reached only when the post completes without ErrorWasThrown having been seen.
        _error = "Authenticated";
        Debug.Log(string.Format("s3user: {0}.", auth.GetS3User()));
        yield return null;


    }

    /// <summary>
    /// Empty values are padded with spaces before drawing, and only non-blank input is written
    /// back, so clearing a field leaves the previous value in place.
    /// </summary>
    private void HandleTextField(Rect labelRect, string label, bool isPassword, ref string fieldValue)
    {
        GUI.Label(labelRect, label);
        try
        {
            string newValue = string.Empty;

            if (!isPassword)
            {
                if (string.IsNullOrEmpty(fieldValue))
                {
                    fieldValue = " ";
                }

                newValue = GUI.TextField(new Rect(labelRect.x + labelRect.width, labelRect.y, 200, 22), fieldValue);

            }
            else
            {
                if (string.IsNullOrEmpty(fieldValue))
                {
                    // Six spaces make the empty password field show six asterisks.
                    fieldValue = "      ";
                }
                newValue = GUI.PasswordField(new Rect(labelRect.x + labelRect.width, labelRect.y, 200, 22), fieldValue, '*');
            }

            // Leading spaces are dropped, so "  bob" is stored as "bob", while all-blank input
            // such as "   " is ignored.
            if (!string.IsNullOrEmpty(newValue) && newValue.Trim().Length > 0)
            {
                fieldValue = newValue.TrimStart();
            }
        }

        catch
        { }
    }

    /// <summary>
    /// Clears _error first, then sets it to the first failed check; trimming makes the padded " "
    /// value count as empty.
    /// </summary>
    private bool ValidateForm()
    {
        _error = string.Empty;

        if (string.IsNullOrEmpty(_email) || _email.Trim().Length == 0)
        {
            _error = "Please enter your email address.";
            return false;
        }

        if (string.IsNullOrEmpty(_pwd) || _pwd.Trim().Length == 0)
        {
            _error = "Please enter your password.";
            return false;
        }

        return true;
    }
}
