/*
 * Adapts objects from the Subversion integration layer into the snake_case objects that scripts
 * use. LogInfo, SvnVersionSummary and SvnInfo are read-only views that pass each read to the
 * wrapped object. LogInfo also converts its changed paths and revision properties on first access
 * and caches the results. The unversioned and versioned object classes send their operations
 * through Common.ProjectServices with Common.Reporter. The object ids they pass first go through
 * ConsolidatedObjectIds, or through ValidateObjectsForUpdate on the current Svn context.
 * UnversionedProject stores only the project handle. Before it imports, it asks the remote
 * services whether the target URL may take a new project.
 */
using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.ScriptEngine;
using PELTELOR.ElreVia.SubversionIntegration;
using PELTELOR.ElreVia.SubversionIntegration.ScriptDriver;

namespace PELTELOR.ElreVia.ScriptDriverSvn
{
  internal class LogInfo : ILogInfo
  {
    #region constructor

    /////////////////////////////////////////////////////////////////////////////
    public LogInfo(ISvnLogInfo svnLogInfo)
    {
      // Only the reference is stored, and every property reads from it at access time.
      _svnLogInfo = svnLogInfo;
    }

    #endregion

    #region interface ILogInfo

    /////////////////////////////////////////////////////////////////////////////
    public Uri url
    {
      get { return _svnLogInfo.LogOrigin; }
    }

    /////////////////////////////////////////////////////////////////////////////
    public string author
    {
      get { return _svnLogInfo.Author; }
    }

    /////////////////////////////////////////////////////////////////////////////
    public string message
    {
      get { return _svnLogInfo.LogMessage; }
    }
      
    /////////////////////////////////////////////////////////////////////////////
    public long revision
    {
      get { return _svnLogInfo.Revision; }
    }

    /////////////////////////////////////////////////////////////////////////////
    public DateTime time
    {
      get { return _svnLogInfo.Time; }
    }

    /////////////////////////////////////////////////////////////////////////////
    public IList<IChangeItem> changes
    {
      get
      {
        // The list is converted once and then cached, so later reads return the same list object,
        // and changes a script makes to it remain visible.
        if (_changes == null)
          ConvertChanges();
        return _changes;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public IDictionary<object, object> properties
    {
      get
      {
        if (_properties == null)
          ConvertProperties();
        return _properties;
      }
    }

    #endregion

    #region private members

    /////////////////////////////////////////////////////////////////////////////
    private void ConvertChanges()
    {
      // ChangedPaths is read as an array; if it were null, reading Length would throw
      // NullReferenceException before the loop runs.
      _changes = new List<IChangeItem>(_svnLogInfo.ChangedPaths.Length);
      foreach (ISvnChangeItem svnChangeItem in _svnLogInfo.ChangedPaths)
      {
        // Each entry is wrapped in a ChangeItem, keeping the order of ChangedPaths.
        _changes.Add(new LogInfo.ChangeItem(svnChangeItem));
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    private void ConvertProperties()
    {
      // A Python dictionary keyed by property name lets scripts read revision properties as a
      // native dict; it is built once and cached.
      _properties = Common.ScriptEngine.CreatePythonDictionary();
      foreach (KeyValuePair<string, ISvnPropertyValue> pair in _svnLogInfo.RevisionProperties.Properties)
      {
        // we have to use a value of type string so the python script has any direct use for it
        if (pair.Value.StringValue != null)
          _properties[pair.Key] = pair.Value.StringValue;
        else
          _properties[pair.Key] = pair.Value.RawValue; // otherwise just do the conversion
      }

    }
    #endregion
    
    #region class ChangeItem

    /////////////////////////////////////////////////////////////////////////////
    private class ChangeItem: IChangeItem 
    {
      /////////////////////////////////////////////////////////////////////////////
      public ChangeItem(ISvnChangeItem svnChangeItem)
      {
        // Keeps the wrapped change item, and every property below reads from it on demand.
        _svnChangeItem = svnChangeItem;
      }

      #region interface IChangeItem

      /////////////////////////////////////////////////////////////////////////////
      public string path
      {
        get { return _svnChangeItem.Path; }
      }

      /////////////////////////////////////////////////////////////////////////////
      public Uri url
      {
        get { return _svnChangeItem.RepositoryPath; }
      }

      /////////////////////////////////////////////////////////////////////////////
      public SvnChangeAction action
      {
        get { return _svnChangeItem.Action; }
      }

      /////////////////////////////////////////////////////////////////////////////
      public string copy_from_path
      {
        get { return _svnChangeItem.CopyFromPath; }
      }

      /////////////////////////////////////////////////////////////////////////////
      public long copy_from_revision
      {
        // Passed through unchanged from the wrapped item, with no check that the item was actually
        // copied.
        get { return _svnChangeItem.CopyFromRevision; }
      }

      #endregion

      #region private members


      private readonly ISvnChangeItem _svnChangeItem;

      #endregion
    }//class ChangeItem

    #endregion

    #region fields

    private readonly ISvnLogInfo _svnLogInfo;
    /// <summary>
    /// Null until changes is first read, then set by ConvertChanges.
    /// </summary>
    private List<IChangeItem> _changes = null;
    /// <summary>
    /// Null until properties is first read, then set by ConvertProperties.
    /// </summary>
    private IDictionary<object, object> _properties = null;

    #endregion
  }//class LogInfo

  /////////////////////////////////////////////////////////////////////////////
  /////////////////////////////////////////////////////////////////////////////
  internal class SvnVersionSummary : ISvnVersionSummary
  {
    #region constructor

    /////////////////////////////////////////////////////////////////////////////
    internal SvnVersionSummary(ISvnWorkingCopyVersionSummary2 summary)
    {
      // The summary is wrapped as is; each property reads the matching member when accessed.
      _summary = summary;
    }

    #endregion

    #region interface ISvnVerionSummary

    /////////////////////////////////////////////////////////////////////////////
    public bool is_clean_version
    {
      get
      {
        return _summary.CleanVersion;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public bool is_incomplete_working_copy
    {
      get
      {
        return _summary.IncompleteWorkingCopy;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public bool is_modified
    {
      get
      {
        return _summary.Modified;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public bool is_switched
    {
      get
      {
        return _summary.Switched;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public string last_change_author
    {
      get
      {
        return _summary.LastChangeAuthor;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public DateTime last_change_utc
    {
      get
      {
        return _summary.LastChangeUtc;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public long max_version
    {
      get
      {
        // Together with min_version this gives the range of versions the summary reports.
        return _summary.MaxVersion;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public long min_version
    {
      get
      {
        return _summary.MinVersion;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public string version_summary
    {
      get
      {
        return _summary.VersionSummary;
      }
    }

    #endregion

    #region fields

    private readonly ISvnWorkingCopyVersionSummary2 _summary;

    #endregion
  }

  /////////////////////////////////////////////////////////////////////////////
  /////////////////////////////////////////////////////////////////////////////
  internal class SvnInfo : SubversionIntegration.ScriptDriver.ISvnInfo
  {
    #region constructor

    /////////////////////////////////////////////////////////////////////////////
    public SvnInfo(SubversionIntegration.ISvnInfo info)
    {
      // The wrapped object is the integration-layer ISvnInfo, while this class implements the
      // script-driver ISvnInfo of the same name, so the two are qualified by namespace.
      _info = info;
    }

    #endregion

    #region interface ISvnInfo

    /////////////////////////////////////////////////////////////////////////////
    public string checksum
    {
      get
      {
        return _info.Checksum;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public DateTime content_time
    {
      get
      {
        return _info.ContentTime;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public string last_change_author
    {
      get
      {
        return _info.LastChangeAuthor;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public long last_change_revision
    {
      get
      {
        // Only the numeric Revision of the last-change revision object is exposed, so scripts get
        // a plain long.
        return _info.LastChangeRevision.Revision;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public DateTime last_change_time
    {
      get
      {
        return _info.LastChangeTime;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public Guid repository_id
    {
      get
      {
        return _info.RepositoryId;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public Uri repository_root
    {
      get
      {
        return _info.RepositoryRoot;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public long revision
    {
      get
      {
        // Unwrapped to its numeric Revision in the same way as last_change_revision.
        return _info.Revision.Revision;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public SvnSchedule schedule
    {
      get
      {
        return _info.Schedule;
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public Uri url
    {
      get
      {
        return _info.Url;
      }
    }

    #endregion

    #region private members

    private readonly SubversionIntegration.ISvnInfo _info;

    #endregion
  }

  /////////////////////////////////////////////////////////////////////////////
  /////////////////////////////////////////////////////////////////////////////
  internal sealed class UnversionedObject : IProvidesIsVersioned
  {
    /// <summary>
    /// Common object for all unversioned objects.
    /// </summary>
    internal static readonly UnversionedObject SINGLETON = new UnversionedObject();

    /////////////////////////////////////////////////////////////////////////////
    public bool is_versioned
    {
      // One shared instance stands for every unversioned object, since it has no state and always
      // reports false.
      get { return false; }
    }
  }

  /////////////////////////////////////////////////////////////////////////////
  /////////////////////////////////////////////////////////////////////////////
  internal sealed class UnversionedObjectInVersionedProject : ObjectInVersionedProject, IUnversionedObjectInVersionedProject2
  {
    /////////////////////////////////////////////////////////////////////////////
    public UnversionedObjectInVersionedProject(ScriptEngine.BasicFunctionality.IScriptObject scriptObject,
                                               ISvnObjectId id)
      : base(scriptObject, id)
    {
    }
    #region interface IUnversionedObjectInVersionedProject2

    /////////////////////////////////////////////////////////////////////////////
    public void add()
    {
      // The ids returned by ConsolidatedObjectIds for the AddOrDelete action are passed to Add in
      // a single call.
      Common.ProjectServices.Add(
        ConsolidatedObjectIds(SvnSelectionVerificationAction.AddOrDelete));
    }
    
    /////////////////////////////////////////////////////////////////////////////
    public override bool is_versioned
    {
      // The object is not versioned, so is_versioned, is_deleted and is_added are all fixed at
      // false.
      get { return false; }
    }

    /////////////////////////////////////////////////////////////////////////////
    public override bool is_deleted
    {
      get { return false; }
    }

    /////////////////////////////////////////////////////////////////////////////
    public override bool is_added
    {
      get { return false; }
    }

    #endregion
  }
  /////////////////////////////////////////////////////////////////////////////
  /////////////////////////////////////////////////////////////////////////////
  internal sealed class UnversionedProject : IUnversionedProject3
  {
    /////////////////////////////////////////////////////////////////////////////
    internal UnversionedProject(ScriptEngine.BasicFunctionality.IScriptProject project)
    {
      // Only the handle is kept; the project object itself is not held by this instance.
      _nProjectHandle = project.handle;
    }

    #region overloads for py.test specification

    public void import(string stUrl, string message)
    {
      // Both import overloads forward to import_project and so use the default
      // SvnVersionInfoMode.All.
      import_project(stUrl, message);
    }

    public void import(Uri url, string message)
    {
      import_project(url, message);
    }

    #endregion

    #region interface IUnversionedProject2

    /////////////////////////////////////////////////////////////////////////////
    public bool is_versioned
    {
      get { return false; }
    }

    /////////////////////////////////////////////////////////////////////////////
    public void import_project(string stUrl, string message)
    {
      // new Uri throws ArgumentNullException for null and UriFormatException for a malformed
      // string, before any import check runs.
      Uri url = new Uri(stUrl);
      import_project(url, message);
    }

    /////////////////////////////////////////////////////////////////////////////
    public void import_project(Uri url, string message)
    {
      // With no mode given, SvnVersionInfoMode.All is used.
      import_project(url, message, SvnVersionInfoMode.All);
    }

    /////////////////////////////////////////////////////////////////////////////
    public void import_project(string stUrl, string message, SvnVersionInfoMode version_info_mode)
    {
      Uri url = new Uri(stUrl);
      import_project(url, message, version_info_mode);
    }

    /////////////////////////////////////////////////////////////////////////////
    public void import_project(Uri url, string message, SvnVersionInfoMode version_info_mode)
    {
      // the repsoitory root url cannot be determined yet, so we another revision to check
      // if this import is valid, the head revision is a good candidate for this check
      ISvnRevision rev = Common.HeadRevision;
      // CheckUrlForNewProject reports its verdict through acceptArgs, setting Accepted and the
      // Diagnostics text read below.
      SvnUrlAcceptFilterArgs acceptArgs = new SvnUrlAcceptFilterArgs(url, rev);

      Common.SvnIntegration.RemoteServices.CheckUrlForNewProject(acceptArgs);

      // A rejected URL becomes an ArgumentException carrying the diagnostics, and ImportProject is
      // never called.
      if (!acceptArgs.Accepted)
        throw new ArgumentException(acceptArgs.Diagnostics);

      // The import runs against the stored project handle, with progress sent to Common.Reporter.
      Common.ProjectServices.ImportProject(_nProjectHandle, url, message, version_info_mode, Common.Reporter);
    }
    #endregion

    #region fields

    private readonly int _nProjectHandle;

    #endregion
  }

  /////////////////////////////////////////////////////////////////////////////
  /////////////////////////////////////////////////////////////////////////////
  internal sealed class ExistingVersionedObject : VersionedObject, IExistingVersionedObject2
  {
    /////////////////////////////////////////////////////////////////////////////
    public ExistingVersionedObject(ScriptEngine.BasicFunctionality.IScriptObject scriptObject,
                                   SubversionIntegration.ISvnObjectId id)
      : base(scriptObject, id)
    {
    }

    #region interface IExistingVersionedObject2

    /////////////////////////////////////////////////////////////////////////////
    public void update(bool recursive, bool omit_externals)
    {
      // The head revision is passed by ref, so ValidateObjectsForUpdate may replace it; Update
      // then uses whatever revision that call leaves.
      ISvnRevision revision = Common.HeadRevision;
      ICollection<SubversionIntegration.ISvnObjectId> ids = Svn.CurrentContext.ValidateObjectsForUpdate(ObjectIdAsArray,
                                                                                                          ref revision,
                                                                                                          recursive,
                                                                                                          omit_externals);
      Common.ProjectServices.Update(ids,
                                    revision,
                                    recursive,
                                    omit_externals,
                                    Common.Reporter);
    }

    /////////////////////////////////////////////////////////////////////////////
    public void update_to(long revision, bool recursive, bool omit_externals)
    {
      // The numeric revision is converted first, and validation may still change it through the
      // ref argument.
      ISvnRevision svnRevision = Common.ConvertRevision(revision);
      ICollection<SubversionIntegration.ISvnObjectId> ids = Svn.CurrentContext.ValidateObjectsForUpdate(ObjectIdAsArray,
                                                                                                          ref svnRevision,
                                                                                                          recursive,
                                                                                                          omit_externals);

      Common.ProjectServices.Update(ids,
                                    svnRevision,
                                    recursive,
                                    omit_externals,
                                    Common.Reporter);

    }

    /////////////////////////////////////////////////////////////////////////////
    public void update_to(DateTime revision, bool recursive, bool omit_externals)
    {
      // The date overload follows the same path as the numeric one, with the revision built from
      // the DateTime.
      ISvnRevision svnRevision = Common.ConvertRevision(revision);
      ICollection<SubversionIntegration.ISvnObjectId> ids = Svn.CurrentContext.ValidateObjectsForUpdate(ObjectIdAsArray,
                                                                                                          ref svnRevision,
                                                                                                          recursive,
                                                                                                          omit_externals);

      Common.ProjectServices.Update(ids,
                                    svnRevision,
                                    recursive,
                                    omit_externals,
                                    Common.Reporter);
    }

    /////////////////////////////////////////////////////////////////////////////
    public void resolve_conflict(SvnResolution resolution)
    {
      // Resolve is called once for each consolidated id in turn, so an exception on one id stops
      // the ids after it.
      foreach(SubversionIntegration.ISvnObjectId id in ConsolidatedObjectIds(SvnSelectionVerificationAction.ResolveConflict))
        Common.ProjectServices.Resolve(id, resolution, Common.Reporter);
    }

    /////////////////////////////////////////////////////////////////////////////
    public void mark_as_resolved()
    {
      // Unlike resolve_conflict, all ids are passed to Resolved in one call.
      Common.ProjectServices.Resolved(
        ConsolidatedObjectIds(SvnSelectionVerificationAction.MarkAsResolved), Common.Reporter);
    }

    #endregion

    #region interface IExistingVersionedObject2

    /////////////////////////////////////////////////////////////////////////////
    public override bool is_deleted
    {
      // An existing versioned object is never reported as deleted.
      get { return false; }
    }

    /////////////////////////////////////////////////////////////////////////////
    public object copied_from
    {
      get
      {
        // The virtual node is looked up again on each read; nothing is cached.
        RevisionControlHooks.IRcsVirtualProjectNode node = Common.ProjectServices.GetRcsVirtualNode(ObjectId);

        // GetObjectFor turns the node's CopiedFrom reference into the object returned to the
        // script.
        return GetObjectFor(node.CopiedFrom);
      }
    }

    /////////////////////////////////////////////////////////////////////////////
    public object moved_from
    {
      get
      {
        RevisionControlHooks.IRcsVirtualProjectNode node = Common.ProjectServices.GetRcsVirtualNode(ObjectId);

        // Same lookup as copied_from, but using the node's MovedFrom reference.
        return GetObjectFor(node.MovedFrom);
      }
    }

    #endregion

    #region overrides

    /////////////////////////////////////////////////////////////////////////////
    public override bool is_added
    {
      get
      {
        // check for object itself or possibly the grouping folder
        ISvnCachedStatus status = Common.StatusCache.GetStatus(ObjectId);
        // Either status is enough: a folder whose DirectoryStatus is Added counts as added even
        // when its FileStatus is not.
        return status.FileStatus == SvnStatus.Added || status.DirectoryStatus == SvnStatus.Added;
      }
    }

    #endregion
  }

  /////////////////////////////////////////////////////////////////////////////
  /////////////////////////////////////////////////////////////////////////////
}//namespace PELTELOR.ElreVia.ScriptDriverSvn
