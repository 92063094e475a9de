/*
 * Wraps Subversion authentication events as request objects that scripts can read and answer. Each
 * class casts the event's AuthenticationInfo to one specific info interface in its constructor,
 * keeps that reference, and reads every property through it on demand. Every setter first sets the
 * inherited handled flag and then writes the value into the info object, so any assignment from a
 * script counts as an answer to the request. Read-only properties such as fingerprint, failures or
 * initialusername never touch handled. The SSH trust request also exposes the failure explanations
 * as a Python dictionary, which is built on first read.
 */
using System.Collections.Generic;
using PELTELOR.ElreVia.ScriptEngine.SystemObjectsAPI;
using PELTELOR.ElreVia.SubversionIntegration;
using PELTELOR.ElreVia.SubversionIntegration.ScriptDriver;

namespace PELTELOR.ElreVia.ScriptDriverSvn
{
  internal class SshTrustRequest : AuthenticationRequest, ISshTrustRequest
  {
    #region constructors

    /////////////////////////////////////////////////////////////////////////////
    internal SshTrustRequest(SvnAuthenticationEventArgs e)
      : base(e)
    {
      // The cast throws InvalidCastException if the event carries another kind of authentication
      // info, so this wrapper must only be built for SSH server trust events.
      _info = (ISvnSshServerTrustAuthenticationInfo)e.AuthenticationInfo;
    }

    #endregion

    #region interface ISshTrustRequest

    /////////////////////////////////////////////////////////////////////////////
    public System.Collections.Generic.IDictionary<object, object> explanations
    {
      get
      {
        // The dictionary is filled only on the first read and then cached, so the same dictionary
        // object is returned on every later read.
        if (_explanations == null)
        {
          // A Python dictionary lets the script use the result as a native dict, keyed by the
          // SvnSshTrustFailures flag with the explanation text as the value.
          _explanations = Common.ScriptEngine.CreatePythonDictionary();
          foreach (KeyValuePair<SvnSshTrustFailures, string> keyPair in _info.FailureExplanations)
            _explanations[keyPair.Key] = keyPair.Value;
        }

        return _explanations;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public bool accepted
    {
      get
      {
        // True only when every failure bit is also an accepted bit. Example: with Failures =
        // 0b0110 and AcceptedFailures = 0b0010 the AND gives 0b0010, which is not equal to 0b0110,
        // so the result is false. With Failures = 0 the AND is also 0, so the result is true.
        return (_info.AcceptedFailures & _info.Failures) == _info.Failures;
      }
      set
      {
        // handled is set even when false is assigned, so an explicit rejection also counts as the
        // script's answer.
        handled = true;
        // true accepts exactly the failures currently reported, and false clears every accepted
        // flag.
        _info.AcceptedFailures = value ? _info.Failures : 0;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public string fingerprint
    {
      get
      {
        return _info.Fingerprint;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public int key_bits
    {
      get
      {
        return _info.KeyBits;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public SvnSshServerKeyType server_key_type
    {
      get
      {
        return _info.ServerKeyType;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public SvnSshTrustFailures failures
    {
      get
      {
        return _info.Failures;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public string server_key_type_display_string(SvnSshServerKeyType keyType)
    {
      // Delegates to the info object for any key type passed in, not only the one in
      // server_key_type.
      return _info.ServerKeyTypeDisplayString(keyType);
    }

    #endregion

    #region fields

    /// <summary>
    /// Stays null until explanations is first read.
    /// </summary>
    private System.Collections.Generic.IDictionary<object, object> _explanations = null;

    private readonly ISvnSshServerTrustAuthenticationInfo _info;

    #endregion
  }

  /////////////////////////////////////////////////////////////////////////////
  /////////////////////////////////////////////////////////////////////////////
  internal class PasswordRequest : AuthenticationRequest, IPasswordAuthenticationRequest
  {
    #region constructors

    /////////////////////////////////////////////////////////////////////////////
    public PasswordRequest(SvnAuthenticationEventArgs e)
      : base(e)
    {
      // Same cast pattern as the other requests: the event must carry password info, or an
      // InvalidCastException is thrown here.
      _info = (ISvnPasswordAuthenticationInfo)e.AuthenticationInfo;
    }

    #endregion

    #region interface IPasswordAuthenticationRequest

    /////////////////////////////////////////////////////////////////////////////
    public string password
    {
      get
      {
        return _info.Password;
      }
      set
      {
        // Any assignment marks the request handled, including null or the value it already holds.
        handled = true;
        _info.Password = value;
      }
    }

    #endregion

    #region fields

    private readonly ISvnPasswordAuthenticationInfo _info;

    #endregion
  }//class PasswordRequest

  /////////////////////////////////////////////////////////////////////////////
  /////////////////////////////////////////////////////////////////////////////
  internal class ClientCertificateRequest : AuthenticationRequest, IClientCertificateRequest
  {
    #region constructors

    /////////////////////////////////////////////////////////////////////////////
    public ClientCertificateRequest(SvnAuthenticationEventArgs e)
      : base(e)
    {
      // The cast requires client certificate info on the event.
      _info = (ISvnClientCertificateAuthenticationInfo)e.AuthenticationInfo;
    }

    #endregion

    #region interface IClientCertificateRequest

    /////////////////////////////////////////////////////////////////////////////
    public string certificatefile
    {
      get
      {
        return _info.CertificateFile;
      }
      set
      {
        // Marks the request handled before the file path is stored.
        handled = true;
        _info.CertificateFile = value;
      }
    }

    #endregion

    #region fields

    private readonly ISvnClientCertificateAuthenticationInfo _info;
    #endregion
  }

  /////////////////////////////////////////////////////////////////////////////
  /////////////////////////////////////////////////////////////////////////////
  internal class UserNameRequest : AuthenticationRequest, IUserNameAuthenticationRequest
  {
    #region constructors

    /////////////////////////////////////////////////////////////////////////////
    public UserNameRequest(SvnAuthenticationEventArgs e)
      : base(e)
    {
      // The cast requires username info on the event.
      _info = (ISvnUsernameAuthenticationInfo)e.AuthenticationInfo;
    }

    #endregion

    #region interface IUserNameAuthenticationRequest

    /////////////////////////////////////////////////////////////////////////////
    public string username
    {
      get
      {
        return _info.Username;
      }
      set
      {
        handled = true;
        _info.Username = value;
      }
    }

    #endregion

    #region fields

    private readonly ISvnUsernameAuthenticationInfo _info;

    #endregion
  }//class UserNameRequest

  /////////////////////////////////////////////////////////////////////////////
  /////////////////////////////////////////////////////////////////////////////
  internal class UsernamePasswordRequest : AuthenticationRequest, IUsernamePasswordAuthenticationRequest
  {
    #region constructors

    /////////////////////////////////////////////////////////////////////////////
    public UsernamePasswordRequest(SvnAuthenticationEventArgs e)
      : base(e)
    {
      // The cast requires combined username and password info on the event.
      _info = (ISvnUsernamePasswordAuthenticationInfo)e.AuthenticationInfo;
    }

    #endregion

    #region interface IUsernamePasswordAuthenticationRequest

    /////////////////////////////////////////////////////////////////////////////
    public string username
    {
      get
      {
        return _info.Username;
      }
      set
      {
        handled = true;
        _info.Username = value;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public string password
    {
      get
      {
        return _info.Password;
      }
      set
      {
        handled = true;
        _info.Password = value;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public string initialusername
    {
      // Read-only, so reading it never marks the request handled.
      get
      {
        return _info.InitialUsername;
      }
    }

    #endregion

    #region fields

    private readonly ISvnUsernamePasswordAuthenticationInfo _info;

    #endregion
  }//class UsernamePasswordRequest

  /////////////////////////////////////////////////////////////////////////////
}//namespace PELTELOR.ElreVia.ScriptDriverSvn
