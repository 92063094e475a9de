// Native types of the functions that Module1 declares: opaque here, since only pointers to them
// and their values cross into managed code.

internal struct _CREDENTIALW
{
}

/// <summary>
/// Each empty struct here has no fields, so code holding a pointer to one can pass it on or compare
/// it but cannot read anything through it.
/// </summary>
internal struct _EXCEPTION_POINTERS
{
}

internal struct _LIBSSH2_AGENT
{
}

internal struct _LIBSSH2_CHANNEL
{
}

internal struct _LIBSSH2_KNOWNHOSTS
{
}

internal struct _LIBSSH2_SESSION
{
}

internal struct _OVERLAPPED
{
}

internal struct _SECURITY_ATTRIBUTES
{
}

/// <summary>
/// An enum with no members keeps the default int base type, so every value of it has to come from a
/// cast of an integer, and its default is 0.
/// </summary>
internal enum _TOKEN_INFORMATION_CLASS
{
}

internal struct _WIN32_FIND_DATAW
{
}

/// <summary>
/// An empty struct still has a size of 1 in C#, so pointer arithmetic steps one byte: for an
/// apr_pool_t* p, p + 3 lies three bytes past p, not three pools further.
/// </summary>
internal struct apr_allocator_t
{
}

internal struct apr_array_header_t
{
}

internal struct apr_file_t
{
}

internal struct apr_hash_index_t
{
}

internal struct apr_hash_t
{
}

internal struct apr_pool_t
{
}

internal struct apr_sockaddr_t
{
}

internal struct apr_socket_t
{
}

internal struct fd_set
{
}

internal struct HINSTANCE__
{
}

internal struct HKEY__
{
}

internal struct libssh2_agent_publickey
{
}

internal struct libssh2_knownhost
{
}

internal struct Progress
{
}

internal struct svn_auth_baton_t
{
}

internal struct svn_auth_iterstate_t
{
}

internal struct svn_auth_provider_object_t
{
}

internal struct svn_cache_config_t
{
}

internal enum svn_checksum_kind_t
{
}

internal struct svn_checksum_t
{
}

internal struct svn_client__mtcc_t
{
}

internal struct svn_client__pathrev_t
{
}

internal struct svn_client__private_ctx_t
{
}

internal struct svn_client_ctx_t
{
}

internal struct svn_config_t
{
}

internal struct svn_delta_editor_t
{
}

/// <summary>
/// Like the other empty enums, svn_depth_t names no values, so code that needs one writes the
/// integer cast itself.
/// </summary>
internal enum svn_depth_t
{
}

internal struct svn_diff_file_options_t
{
}

internal struct svn_diff_t
{
}

internal struct svn_dirent_t
{
}

internal struct svn_error_t
{
}

/// <summary>
/// Because each native type is its own struct, a svn_fs_t* cannot be passed where a svn_fs_root_t*
/// is expected without an explicit cast.
/// </summary>
internal struct svn_fs_root_t
{
}

internal struct svn_fs_t
{
}

internal struct svn_fs_txn_t
{
}

internal enum svn_io_file_del_t
{
}

internal struct svn_lock_t
{
}

internal struct svn_log_changed_path2_t
{
}

internal struct svn_log_entry_t
{
}

internal enum svn_node_kind_t
{
}

internal struct svn_opt_revision_t
{
}

internal enum svn_prop_kind
{
}

internal struct svn_ra_session_t
{
}

internal struct svn_repos_node_t
{
}

internal struct svn_repos_t
{
}

internal struct svn_stream_t
{
}

internal struct svn_string_t
{
}

internal struct svn_stringbuf_t
{
}

internal enum svn_subst_eol_style
{
}

internal struct svn_version_t
{
}

internal struct svn_wc_adm_access_t
{
}

internal enum svn_wc_conflict_choice_t
{
}

internal struct svn_wc_conflict_description2_t
{
}

internal struct svn_wc_conflict_result_t
{
}

internal struct svn_wc_conflict_version_t
{
}

internal struct svn_wc_context_t
{
}

internal enum svn_wc_operation_t
{
}

internal struct svn_wc_status2_t
{
}

internal struct svn_wc_status3_t
{
}

internal struct timeval
{
}
