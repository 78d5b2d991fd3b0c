/*
 * A MonoBehaviour with a static instance slot, a stored user name and text, and public login,
 * logout and posting methods. It also has callbacks for a received user name and for form post
 * success or failure.
 */
using UnityEngine;

public class Twitter : MonoBehaviour
{
  #region private members
  string m_UserName;
  string m_Text;
  static Twitter m_Instance;
  #endregion

  #region Mono
  void Awake()
  {
  }


  void Start()
  {
  }
  #endregion

  #region Public methods
  public void _Login()
  {
  }

  public void _Logout()
  {
  }

  void _GetUserName()
  {
  }

  public void _PostStatusUpdate(string status)
  {
  }

  public void Post(string text)
  {
  }
  #endregion

  #region Coroutines
   static void OnFormPostSuccess()
  {
  }

  void OnUserNameGot(string userName)
  {
  }

  static void OnFormPostFailed(string error)
  {
  }
  #endregion
}
