/*
 * Social-posting component with a static instance reference, stored user name and text, private
 * login, logout, name and post steps, and a public Post entry point.
 */
using UnityEngine;

public class Facebook : MonoBehaviour
{
	//
	// Private variables
	//

	private string m_UserName;
	
	private string m_Text;
	
	private static Facebook m_Instance;

	

	//
	// Private methods
	//

	private void Awake()
	{
	}

	/// <summary>
	/// Unity calls Awake before Start, so anything Awake sets up is in place here.
	/// </summary>
	private void Start()
	{
	}

	private void _Login()
	{
	}

	private void _Logout()
	{
	}

	private void _GetUserName()
	{
	}

	private void _PostMessage(string message)
	{
	}


	//
	// Public methods
	//

	public void Post(string text)
	{
	}
}
