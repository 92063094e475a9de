/*
 * Binds managed code straight to native Subversion, APR, libssh2, C runtime and Win32 entry
 * points. Each method is a static extern with no managed body: the runtime jumps to the native
 * function, and every argument and result crosses as a raw pointer or a blittable integer. Two
 * patterns recur: the svn_ calls return svn_error_t*, where null means success, and the apr_ and
 * libssh2_ calls return int status codes, where 0 means success. Strings are null-terminated byte
 * buffers (sbyte*), or UTF-16 (char*) for the W-suffixed Win32 calls, and most results live in the
 * apr_pool_t passed in, so they stay valid only until that pool is cleared or destroyed. The
 * static fields carry FixedAddressValueType, so native code can keep pointers to them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal static unsafe partial class Module1
{
    /// <summary>
    /// FixedAddressValueType pins this static struct at one address for its whole lifetime, so a
    /// native pointer taken to it stays valid; without the attribute the field could move and such
    /// a pointer would go stale.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress firstProgress;

    /// <summary>
    /// Pinned the same way as firstProgress, so native code can read or write this int through a
    /// stored pointer.
    /// </summary>
    [FixedAddressValueType]
    internal static int firstCount;

    /// <summary>
    /// Same fixed-address rule as firstProgress; the Progress layout must stay blittable for a
    /// native pointer to it to make sense.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress secondProgress;

    /// <summary>
    /// Fixed-address int, like firstCount; any native pointer to it stays valid for the life of the
    /// process.
    /// </summary>
    [FixedAddressValueType]
    internal static int secondCount;

    /// <summary>
    /// A third fixed-address Progress value, pinned so its address can be handed to native code.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress thirdProgress;

    /// <summary>
    /// Fixed-address bool; as a field it takes one byte in managed layout, so native code reading
    /// it through a pointer must treat it as a single byte.
    /// </summary>
    [FixedAddressValueType]
    internal static bool initialized;

    /// <summary>
    /// A fourth pinned Progress value, held at one address like the other three.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress fourthProgress;

    /// <summary>
    /// Pointer to a run of delegate*&lt;void&gt; slots. Subtracting __onexitbegin_app_domain from
    /// it gives a slot count, not a byte count: two pointers three slots apart differ by 3 whatever
    /// the pointer size.
    /// </summary>
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Untyped native pointer kept at a fixed address; nothing in this class gives it a type, so
    /// any reader must cast it.
    /// </summary>
    [FixedAddressValueType]
    internal static void* nativeHandle;

    /// <summary>
    /// Fixed-address int that native code can reach through a pointer.
    /// </summary>
    [FixedAddressValueType]
    internal static int state;

    /// <summary>
    /// Unsigned 32-bit count kept at a fixed address; being uint, it wraps from 0 down to
    /// 4294967295 rather than going negative.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// Start pointer of the same delegate*&lt;void&gt; slot run that __onexitend_app_domain ends;
    /// each slot holds a parameterless unmanaged function pointer.
    /// </summary>
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Reverses EncodePointer within the same process, so DecodePointer(EncodePointer(p)) yields p.
    /// Decoding a value that was never encoded gives a meaningless pointer.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* DecodePointer(void* _Ptr);

    /// <summary>
    /// Scrambles a pointer with a per-process secret; the result must not be called or dereferenced
    /// until DecodePointer restores it.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* EncodePointer(void* _Ptr);

    /// <summary>
    /// Grows the array by one element and returns a pointer to the new slot, which the caller then
    /// fills. Earlier slot pointers may be invalid after the array reallocates.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* apr_array_push(apr_array_header_t* p0);

    /// <summary>
    /// Builds an array in the given pool; p1 is the starting capacity and p2 the size of one
    /// element in bytes. A capacity of 4 with 8-byte elements reserves 32 bytes, and pushes beyond
    /// that reallocate.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern apr_array_header_t* apr_array_make(apr_pool_t* p0, int p1, int p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* @new(uint p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void delete(void* p0, uint p1);

    /// <summary>
    /// Returns nonzero for property names whose values are stored in a normalized form and must be
    /// converted on the way in and out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int svn_prop_needs_translation(sbyte* p0);

    /// <summary>
    /// Nonzero for properties whose presence alone matters, such as svn:executable, so any value
    /// set for them counts as "on".
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int svn_prop_is_boolean(sbyte* p0);

    /// <summary>
    /// Copies a null-terminated string into the pool; the copy is freed only when the pool is
    /// cleared or destroyed, never on its own.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* apr_pstrdup(apr_pool_t* p0, sbyte* p1);

    /// <summary>
    /// Returns the canonical URL form, allocated in p1. Many Subversion calls assert on
    /// non-canonical input, so URLs should pass through here first.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* svn_uri_canonicalize(sbyte* p0, apr_pool_t* p1);

    /// <summary>
    /// Canonical repository-relative path, e.g. "a//b/" becomes "a/b"; a relpath never begins with
    /// a slash.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* svn_relpath_canonicalize(sbyte* p0, apr_pool_t* p1);

    /// <summary>
    /// Canonical local path: on Windows "C:\foo\bar" becomes "C:/foo/bar", which
    /// svn_dirent_local_style turns back.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* svn_dirent_canonicalize(sbyte* p0, apr_pool_t* p1);

    /// <summary>
    /// The result points into the first string, or is null when there is no match.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* strstr(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Allocates p1 bytes from the pool with no zero-fill; the block has no separate free and is
    /// released only with the whole pool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* apr_palloc(apr_pool_t* p0, uint p1);

    /// <summary>
    /// Frees everything allocated in the pool and its subpools but keeps the pool itself usable;
    /// every pointer taken from it becomes invalid.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void apr_pool_clear(apr_pool_t* p0);

    /// <summary>
    /// C++ exception-handling helper paired with __CxxRegisterExceptionObject; the int it takes is
    /// the value that registration returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    /// <summary>
    /// Returns the size in bytes of the buffer that the other __Cxx helpers expect for an exception
    /// object.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    /// <summary>
    /// Returns nonzero when the exception record in p0 is a rethrow of the current exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxDetectRethrow(void* p0);

    /// <summary>
    /// Registers an in-flight C++ exception object with the runtime; each successful call needs a
    /// matching __CxxUnregisterExceptionObject.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    /// <summary>
    /// Filter callback for a C++ catch clause: decides from the exception and type information
    /// whether that handler matches.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// Destroys the pool and all its subpools; unlike apr_pool_clear, the pool pointer itself is
    /// invalid afterwards.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void apr_pool_destroy(apr_pool_t* p0);

    /// <summary>
    /// Creates a pool under parent p0, or a top-level pool when p0 is null; a child pool dies with
    /// its parent.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern apr_pool_t* svn_pool_create_ex(apr_pool_t* p0, apr_allocator_t* p1);

    /// <summary>
    /// Runs working-copy cleanup on path p0. The five ints are svn_boolean_t flags, so 0 means off
    /// and any nonzero value means on.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_cleanup2(sbyte* p0, int p1, int p2, int p3, int p4, int p5, svn_client_ctx_t* p6, apr_pool_t* p7);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int svn_path_is_url(sbyte* p0);

    /// <summary>
    /// Writes into *p0 the repository URL for a working-copy path or URL; the result is allocated
    /// in p3 and p4 is scratch space.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_url_from_path2(sbyte** p0, sbyte* p1, svn_client_ctx_t* p2, apr_pool_t* p3, apr_pool_t* p4);

    /// <summary>
    /// Frees an error chain; passing null is allowed. Every non-null svn_error_t* has to end either
    /// here or handed back to a caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void svn_error_clear(svn_error_t* p0);

    /// <summary>
    /// Builds a new error with APR/Subversion code p0, optional child chain p1 and message p2; the
    /// child becomes part of the new error's chain.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_error_create(int p0, svn_error_t* p1, sbyte* p2);

    /// <summary>
    /// Creates the multi-command commit object that the svn_client__mtcc_add_* calls queue
    /// operations on. It must exist before any of them, and their paths are relative to the anchor
    /// URL p1, based on revision p2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client__mtcc_create(svn_client__mtcc_t** p0, sbyte* p1, int p2, svn_client_ctx_t* p3, apr_pool_t* p4, apr_pool_t* p5);

    /// <summary>
    /// Queues a copy from relative path p0 at revision p1 to relative path p2 in the commit object
    /// p3.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client__mtcc_add_copy(sbyte* p0, int p1, sbyte* p2, svn_client__mtcc_t* p3, apr_pool_t* p4);

    /// <summary>
    /// Queues creation of directory p0, relative to the commit anchor.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client__mtcc_add_mkdir(sbyte* p0, svn_client__mtcc_t* p1, apr_pool_t* p2);

    /// <summary>
    /// Queues a new file at p0 whose content is read from stream p1; p2 is an optional checksum of
    /// that content.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client__mtcc_add_add_file(sbyte* p0, svn_stream_t* p1, svn_checksum_t* p2, svn_client__mtcc_t* p3, apr_pool_t* p4);

    /// <summary>
    /// Reads into p1 until the buffer is full or the stream ends; *p2 is the size on input and the
    /// count on output. Asking for 4096 and getting 100 means the end was reached.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_stream_read_full(svn_stream_t* p0, sbyte* p1, uint* p2);

    /// <summary>
    /// Closes the stream and reports any flush error; the stream must not be used afterwards.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_stream_close(svn_stream_t* p0);

    /// <summary>
    /// Rewinds to the start; streams that cannot seek return an error instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_stream_reset(svn_stream_t* p0);

    /// <summary>
    /// Queues deletion of relative path p0 in the commit object.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client__mtcc_add_delete(sbyte* p0, svn_client__mtcc_t* p1, apr_pool_t* p2);

    /// <summary>
    /// Writes the node kind that path p0 would have at revision p1, including the effect of
    /// operations already queued in p3.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client__mtcc_check_path(svn_node_kind_t* p0, sbyte* p1, int p2, svn_client__mtcc_t* p3, apr_pool_t* p4);

    /// <summary>
    /// Queues a move from p0 to p1, both relative to the commit anchor.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client__mtcc_add_move(sbyte* p0, sbyte* p1, svn_client__mtcc_t* p2, apr_pool_t* p3);

    /// <summary>
    /// Queues setting property p1 on p0 to value p2; a null value deletes the property, and p3 is a
    /// skip-checks flag.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client__mtcc_add_propset(sbyte* p0, sbyte* p1, svn_string_t* p2, int p3, svn_client__mtcc_t* p4, apr_pool_t* p5);

    /// <summary>
    /// Queues new content p1 (with checksum p2) for file p0, against base stream p3 and checksum
    /// p4.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client__mtcc_add_update_file(sbyte* p0, svn_stream_t* p1, svn_checksum_t* p2, svn_stream_t* p3, svn_checksum_t* p4, svn_client__mtcc_t* p5, apr_pool_t* p6);

    /// <summary>
    /// Opens a remote session on URL p1; p2 is an optional working-copy path used to resolve it.
    /// The session lives in p4.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_open_ra_session2(svn_ra_session_t** p0, sbyte* p1, sbyte* p2, svn_client_ctx_t* p3, apr_pool_t* p4, apr_pool_t* p5);

    /// <summary>
    /// Stores the youngest revision in the repository into *p1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_ra_get_latest_revnum(svn_ra_session_t* p0, int* p1, apr_pool_t* p2);

    /// <summary>
    /// Parent path: "/a/b" gives "/a", and "/" stays "/".
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* svn_dirent_dirname(sbyte* p0, apr_pool_t* p1);

    /// <summary>
    /// Opens a session for a path or URL and resolves its peg (p4) and operative (p5) revisions
    /// into a single location, written to *p1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client__ra_session_from_path2(svn_ra_session_t** p0, svn_client__pathrev_t** p1, sbyte* p2, sbyte* p3, svn_opt_revision_t* p4, svn_opt_revision_t* p5, svn_client_ctx_t* p6, apr_pool_t* p7);

    /// <summary>
    /// Writes a hash from property name to svn_string_t* for node p2 in the filesystem root p1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_fs_node_proplist(apr_hash_t** p0, svn_fs_root_t* p1, sbyte* p2, apr_pool_t* p3);

    /// <summary>
    /// Writes the node kind; a path that does not exist yields svn_node_none, not an error.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_fs_check_path(svn_node_kind_t* p0, svn_fs_root_t* p1, sbyte* p2, apr_pool_t* p3);

    /// <summary>
    /// Writes the lock on p2, or null when the path is not locked.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_fs_get_lock(svn_lock_t** p0, svn_fs_t* p1, sbyte* p2, apr_pool_t* p3);

    /// <summary>
    /// Writes file p1 at revision p2 into stream p3. A revision of -1 means HEAD, and *p4 then
    /// receives the number actually fetched.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_ra_get_file(svn_ra_session_t* p0, sbyte* p1, int p2, svn_stream_t* p3, int* p4, apr_hash_t** p5, apr_pool_t* p6);

    /// <summary>
    /// Opens an existing repository at local path p1; p2 is optional filesystem configuration, p3
    /// holds the result and p4 is scratch.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_repos_open3(svn_repos_t** p0, sbyte* p1, apr_hash_t* p2, apr_pool_t* p3, apr_pool_t* p4);

    /// <summary>
    /// Returns the bytes of property p1 from a hash of svn_string_t*, or null when the property is
    /// absent.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* svn_prop_get_value(apr_hash_t* p0, sbyte* p1);

    /// <summary>
    /// Appends one path component to a URL, escaping characters that are not allowed in a URL.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* svn_path_url_add_component2(sbyte* p0, sbyte* p1, apr_pool_t* p2);

    /// <summary>
    /// Nonzero for MIME types treated as binary: "text/plain" gives 0 and
    /// "application/octet-stream" gives nonzero.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int svn_mime_type_is_binary(sbyte* p0);

    /// <summary>
    /// Creates a connected pipe; data written to *p1 is read from *p0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int apr_file_pipe_create(apr_file_t** p0, apr_file_t** p1, apr_pool_t* p2);

    /// <summary>
    /// Reads svn:author, svn:date and svn:log out of revision-property hash p3 into the three out
    /// parameters; each one is null when absent.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void svn_compat_log_revprops_out(sbyte** p0, sbyte** p1, sbyte** p2, apr_hash_t* p3);

    /// <summary>
    /// *p2 is the buffer size going in and the count read coming out; a return of APR_EOF means no
    /// bytes were left.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int apr_file_read(apr_file_t* p0, void* p1, uint* p2);

    /// <summary>
    /// Joins two relpaths: "a" and "b/c" give "a/b/c", and an empty part leaves the other
    /// unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* svn_relpath_join(sbyte* p0, sbyte* p1, apr_pool_t* p2);

    /// <summary>
    /// Nonzero for absolute local paths; on Windows a path needs a drive letter and slash ("C:/x")
    /// or a UNC prefix to count.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int svn_dirent_is_absolute(sbyte* p0);

    /// <summary>
    /// Hex form of the digest: 32 characters for MD5 and 40 for SHA-1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* svn_checksum_to_cstring(svn_checksum_t* p0, apr_pool_t* p1);

    /// <summary>
    /// Parses Subversion's timestamp text into *p0 as an apr_time_t, which counts microseconds, so
    /// one second is 1,000,000.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_time_from_cstring(long* p0, sbyte* p1, apr_pool_t* p2);

    /// <summary>
    /// Last component: "/a/b" gives "b".
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* svn_dirent_basename(sbyte* p0, apr_pool_t* p1);

    /// <summary>
    /// Closes an APR file and returns an APR status; the file pointer is invalid afterwards.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int apr_file_close(apr_file_t* p0);

    /// <summary>
    /// Converts to the platform's path separators, e.g. "C:/foo" becomes "C:\foo" on Windows.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* svn_dirent_local_style(sbyte* p0, apr_pool_t* p1);

    /// <summary>
    /// The U1 return marshalling reads a single byte as the bool, nonzero meaning true; without it
    /// the default four-byte BOOL would be read.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativeCheck();

    /// <summary>
    /// Failure returns null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern HINSTANCE__* LoadLibraryW(char* p0);

    /// <summary>
    /// Returns a version string and writes major, minor and patch numbers through the three int
    /// pointers, any of which may be null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* db_version(int* p0, int* p1, int* p2);

    /// <summary>
    /// Stores p3 under key p1; a length of -1 (APR_HASH_KEY_STRING) means the key is a
    /// null-terminated string, and a null p3 removes the entry. The hash keeps the key pointer, so
    /// the key must live as long as the hash.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void apr_hash_set(apr_hash_t* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// New empty hash; its entries and nodes are allocated in p0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern apr_hash_t* apr_hash_make(apr_pool_t* p0);

    /// <summary>
    /// Reads the key, key length and value at an iterator position; any out pointer may be null to
    /// skip that part.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void apr_hash_this(apr_hash_index_t* p0, void** p1, int* p2, void** p3);

    /// <summary>
    /// Advances the iterator; null means the last entry has been passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern apr_hash_index_t* apr_hash_next(apr_hash_index_t* p0);

    /// <summary>
    /// Starts iteration, returning null for an empty hash; a full walk is first, then next until
    /// null, reading each step with apr_hash_this.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern apr_hash_index_t* apr_hash_first(apr_pool_t* p0, apr_hash_t* p1);

    /// <summary>
    /// Global library setup, called once before sessions are created; flag 0 also initializes the
    /// crypto backend.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_init(int p0);

    /// <summary>
    /// Returns the administrative directory name in use, such as ".svn".
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* svn_wc_get_adm_dir(apr_pool_t* p0);

    /// <summary>
    /// Sets up the remote-access modules; it has to run before a session is opened.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_ra_initialize(apr_pool_t* p0);

    /// <summary>
    /// Changes the administrative directory name; only ".svn" and "_svn" are accepted, and other
    /// names return an error.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_wc_set_adm_dir(sbyte* p0, apr_pool_t* p1);

    /// <summary>
    /// Returns a pointer into the process environment, or null when unset; the string must not be
    /// freed or kept across environment changes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* getenv(sbyte* p0);

    /// <summary>
    /// Replaces the process-wide cache settings; it affects caches created afterwards, so it
    /// belongs early in startup.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void svn_cache_config_set(svn_cache_config_t* p0);

    /// <summary>
    /// Returns the current process-wide cache settings, which svn_cache_config_set replaces.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_cache_config_t* svn_cache_config_get();

    /// <summary>
    /// Sets up character conversion; a nonzero p0 treats the native encoding as UTF-8.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void svn_utf_initialize2(int p0, apr_pool_t* p1);

    /// <summary>
    /// Limits how much freed memory the allocator keeps for reuse before returning it to the
    /// system; 0 means no limit.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void apr_allocator_max_free_set(apr_allocator_t* p0, uint p1);

    /// <summary>
    /// Returns the allocator behind a pool, for use with apr_allocator_max_free_set.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern apr_allocator_t* apr_pool_allocator_get(apr_pool_t* p0);

    /// <summary>
    /// Prepares dynamic-module loading; like apr_initialize, it comes before other library work.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_dso_initialize2();

    /// <summary>
    /// Must succeed before any APR pool or other APR call is used; it returns 0 (APR_SUCCESS) on
    /// success.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int apr_initialize();

    /// <summary>
    /// Marshalled as a one-byte bool like NativeCheck, so a nonzero byte reads as true.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativeCheck2();

    /// <summary>
    /// Returns the stored value, or null when the key is absent; a key length of -1 means a
    /// null-terminated string key.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* apr_hash_get(apr_hash_t* p0, void* p1, int p2);

    /// <summary>
    /// Sends an SSH disconnect with reason code p1, description p2 and language tag p3 before the
    /// session is freed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_session_disconnect_ex(_LIBSSH2_SESSION* p0, int p1, sbyte* p2, sbyte* p3);

    /// <summary>
    /// Makes a stream with p0 as its baton; read, write and close handlers are attached afterwards,
    /// and until then the stream does nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_stream_t* svn_stream_create(void* p0, apr_pool_t* p1);

    /// <summary>
    /// Sends a channel request: for a command, p1 is "exec" with p2 = 4 and p3/p4 hold the command
    /// text and its length.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_channel_process_startup(_LIBSSH2_CHANNEL* p0, sbyte* p1, uint p2, sbyte* p3, uint p4);

    /// <summary>
    /// Opens a channel of type p1, length p2 ("session" and 7 for a shell or exec channel), with
    /// window size p3, packet size p4 and optional message p5/p6. Returns null on failure; the
    /// reason comes from libssh2_session_last_error.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern _LIBSSH2_CHANNEL* libssh2_channel_open_ex(_LIBSSH2_SESSION* p0, sbyte* p1, uint p2, uint p3, uint p4, sbyte* p5, uint p6);

    /// <summary>
    /// Nonzero when channel data is waiting; p1 selects extended data (such as stderr) instead of
    /// the main stream.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_poll_channel_read(_LIBSSH2_CHANNEL* p0, int p1);

    /// <summary>
    /// Blocks until the remote end closes the channel; it is called after libssh2_channel_close.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_channel_wait_closed(_LIBSSH2_CHANNEL* p0);

    /// <summary>
    /// Sends a close for the channel; libssh2_channel_wait_closed then waits for the peer's reply.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_channel_close(_LIBSSH2_CHANNEL* p0);

    /// <summary>
    /// Writes p3 bytes from p2 to stream p1 (0 is the main stream) and returns the number written
    /// or a negative error, so partial writes must be looped.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_channel_write_ex(_LIBSSH2_CHANNEL* p0, int p1, sbyte* p2, uint p3);

    /// <summary>
    /// Nonzero once the remote side has signalled end of file on the channel.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_channel_eof(_LIBSSH2_CHANNEL* p0);

    /// <summary>
    /// Reads up to p3 bytes from stream p1 (0 for stdout, 1 for stderr); returns the count, 0 when
    /// nothing is left, or a negative error such as LIBSSH2_ERROR_EAGAIN in non-blocking mode.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_channel_read_ex(_LIBSSH2_CHANNEL* p0, int p1, sbyte* p2, uint p3);

    /// <summary>
    /// Waits for socket readiness: returns the number of ready sockets, 0 on timeout or -1 on
    /// error. A null timeval waits forever, and {tv_sec 1, tv_usec 500000} waits up to 1.5 seconds.
    /// On Windows p0 is ignored.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int select(int p0, fd_set* p1, fd_set* p2, fd_set* p3, timeval* p4);

    /// <summary>
    /// Copies the string into a malloc-family block that the caller owns, or returns null when
    /// memory runs out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* _strdup(sbyte* p0);

    /// <summary>
    /// Removes credential p0 of type p1 from the Windows credential store; it returns nonzero on
    /// success.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int CredDeleteW(char* p0, uint p1, uint p2);

    /// <summary>
    /// Allocates p0 * p1 zeroed bytes, or returns null, including when the product would overflow.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* calloc(uint p0, uint p1);

    /// <summary>
    /// Converts UTF-16 to a multibyte code page. A p3 of -1 includes the terminator, and a p5 of 0
    /// only returns the size needed: "é" in UTF-8 (code page 65001) needs 2 bytes, 3 with the null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

    /// <summary>
    /// Frees an agent handle; it is called after libssh2_agent_disconnect, and the handle is
    /// unusable afterwards.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void libssh2_agent_free(_LIBSSH2_AGENT* p0);

    /// <summary>
    /// Closes the connection to the SSH agent opened by libssh2_agent_connect.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_agent_disconnect(_LIBSSH2_AGENT* p0);

    /// <summary>
    /// Writes or overwrites a credential; nonzero means success, and the blob inside p0 is copied
    /// into the store.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int CredWriteW(_CREDENTIALW* p0, uint p1);

    /// <summary>
    /// Tries public-key authentication as user p1 with identity p2, which comes from
    /// libssh2_agent_get_identity; it returns 0 on success.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_agent_userauth(_LIBSSH2_AGENT* p0, sbyte* p1, libssh2_agent_publickey* p2);

    /// <summary>
    /// Steps through the agent's identities: a null p2 starts from the first. Returns 0 with *p1
    /// set, 1 when the list is exhausted, or a negative error.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_agent_get_identity(_LIBSSH2_AGENT* p0, libssh2_agent_publickey** p1, libssh2_agent_publickey* p2);

    /// <summary>
    /// Fetches the agent's identity list; libssh2_agent_get_identity can iterate only after this.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_agent_list_identities(_LIBSSH2_AGENT* p0);

    /// <summary>
    /// Connects to a running SSH agent; the order is init, connect, list_identities, then
    /// get_identity and userauth.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_agent_connect(_LIBSSH2_AGENT* p0);

    /// <summary>
    /// Creates an agent handle tied to the session, or null on failure; libssh2_agent_free releases
    /// it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern _LIBSSH2_AGENT* libssh2_agent_init(_LIBSSH2_SESSION* p0);

    /// <summary>
    /// Writes value p1 of type p3 with p5 bytes of data; for REG_SZ, p5 counts bytes including the
    /// terminator, so "abc" is 8.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int RegSetValueExW(HKEY__* p0, char* p1, uint p2, uint p3, byte* p4, uint p5);

    /// <summary>
    /// Opens or creates a subkey; *p8 reports REG_CREATED_NEW_KEY (1) or REG_OPENED_EXISTING_KEY
    /// (2). The key in *p7 must be closed with RegCloseKey.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int RegCreateKeyExW(HKEY__* p0, char* p1, uint p2, char* p3, uint p4, uint p5, _SECURITY_ATTRIBUTES* p6, HKEY__** p7, uint* p8);

    /// <summary>
    /// Writes every known host to file p1 in format p2 (1 is the OpenSSH format).
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_knownhost_writefile(_LIBSSH2_KNOWNHOSTS* p0, sbyte* p1, int p2);

    /// <summary>
    /// Adds a host entry with host p1, salt p2, key p3 of length p4, comment p5/p6 and type mask
    /// p7; *p8 receives the new entry when it is non-null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_knownhost_addc(_LIBSSH2_KNOWNHOSTS* p0, sbyte* p1, sbyte* p2, sbyte* p3, uint p4, sbyte* p5, uint p6, int p7, libssh2_knownhost** p8);

    /// <summary>
    /// Removes an entry that libssh2_knownhost_checkp or libssh2_knownhost_addc returned; that
    /// entry pointer is invalid afterwards.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_knownhost_del(_LIBSSH2_KNOWNHOSTS* p0, libssh2_knownhost* p1);

    /// <summary>
    /// Frees the known-hosts collection and every entry it holds.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void libssh2_knownhost_free(_LIBSSH2_KNOWNHOSTS* p0);

    /// <summary>
    /// Returns raw hash bytes of the server key, not text: 16 bytes for MD5 (type 1) or 20 for
    /// SHA-1 (type 2), or null when that hash is not available.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* libssh2_hostkey_hash(_LIBSSH2_SESSION* p0, int p1);

    /// <summary>
    /// Checks host p1 on port p2 against key p3 of length p4. It returns 0 for a match, 1 for a
    /// mismatch, 2 when the host is not found and 3 on failure, so 1 signals a changed key and 2 an
    /// unknown host.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_knownhost_checkp(_LIBSSH2_KNOWNHOSTS* p0, sbyte* p1, int p2, sbyte* p3, uint p4, int p5, libssh2_knownhost** p6);

    /// <summary>
    /// Loads entries from file p1 in format p2; returns the number read or a negative error, where
    /// a missing file is an error rather than 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_knownhost_readfile(_LIBSSH2_KNOWNHOSTS* p0, sbyte* p1, int p2);

    /// <summary>
    /// Joins local paths; when p1 is absolute the result is p1 alone.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* svn_dirent_join(sbyte* p0, sbyte* p1, apr_pool_t* p2);

    /// <summary>
    /// Writes the path of file p2 inside config directory p1, or inside the per-user default
    /// location when p1 is null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_config_get_user_config_path(sbyte** p0, sbyte* p1, sbyte* p2, apr_pool_t* p3);

    /// <summary>
    /// Creates an empty known-hosts collection for the session; libssh2_knownhost_free releases it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern _LIBSSH2_KNOWNHOSTS* libssh2_knownhost_init(_LIBSSH2_SESSION* p0);

    /// <summary>
    /// Reads value p1. *p5 is the buffer size in bytes going in and the stored size coming out; a
    /// null p4 just queries the size, and ERROR_MORE_DATA means the buffer was too small.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int RegQueryValueExW(HKEY__* p0, char* p1, uint* p2, uint* p3, byte* p4, uint* p5);

    /// <summary>
    /// Returns the server host key owned by the session, writing its length to *p1 and its type to
    /// *p2; the pointer is valid only while the session lives.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* libssh2_session_hostkey(_LIBSSH2_SESSION* p0, uint* p1, int* p2);

    /// <summary>
    /// Performs the SSH handshake over native socket p1, the same uint value that apr_os_sock_get
    /// writes; it needs an already connected socket.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_session_handshake(_LIBSSH2_SESSION* p0, uint p1);

    /// <summary>
    /// Reads a socket option into p3; *p4 is the buffer length in and the bytes written out.
    /// Returns 0 or -1 (SOCKET_ERROR).
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int getsockopt(uint p0, int p1, int p2, sbyte* p3, int* p4);

    /// <summary>
    /// Returns a pointer to the first byte equal to p1 in the string, or null when there is none.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* strchr(sbyte* p0, int p1);

    /// <summary>
    /// Nonzero once authentication has succeeded on the session.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_userauth_authenticated(_LIBSSH2_SESSION* p0);

    /// <summary>
    /// Returns a comma-separated list of auth methods the server accepts for user p1, such as
    /// "publickey,password"; null can also mean the user is already authenticated.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* libssh2_userauth_list(_LIBSSH2_SESSION* p0, sbyte* p1, uint p2);

    /// <summary>
    /// Releases a buffer that CredReadW or CredEnumerateW returned; an enumeration comes back as
    /// one block, so it takes one call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void CredFree(void* p0);

    /// <summary>
    /// Reads credential p0 of type p1 (1 is a generic credential); nonzero means success, and *p3
    /// must later be released with CredFree.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int CredReadW(char* p0, uint p1, uint p2, _CREDENTIALW** p3);

    /// <summary>
    /// Writes the OS socket handle behind an APR socket, so it can be passed to
    /// libssh2_session_handshake.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int apr_os_sock_get(uint* p0, apr_socket_t* p1);

    /// <summary>
    /// Sets boolean or numeric option p1 to p2 on an APR socket; returns 0 on success.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int apr_socket_opt_set(apr_socket_t* p0, int p1, int p2);

    /// <summary>
    /// Connects to an address from apr_sockaddr_info_get; returns 0 on success.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int apr_socket_connect(apr_socket_t* p0, apr_sockaddr_t* p1);

    /// <summary>
    /// Closes a key opened by RegOpenKeyExW or RegCreateKeyExW; each opened key needs exactly one
    /// close.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int RegCloseKey(HKEY__* p0);

    /// <summary>
    /// Narrow-character twin of RegQueryValueExW; the string data comes back in the ANSI code page
    /// and sizes are still counted in bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int RegQueryValueExA(HKEY__* p0, sbyte* p1, uint* p2, uint* p3, byte* p4, uint* p5);

    /// <summary>
    /// Opens subkey p1 with access rights p3; returns 0 (ERROR_SUCCESS) and a key handle that must
    /// be closed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int RegOpenKeyExW(HKEY__* p0, char* p1, uint p2, uint p3, HKEY__** p4);

    /// <summary>
    /// Resolves host p1 for family p2 (0 for either IPv4 or IPv6) and port p3, e.g. 22 for SSH.
    /// Several addresses may be chained in the result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int apr_sockaddr_info_get(apr_sockaddr_t** p0, sbyte* p1, int p2, ushort p3, int p4, apr_pool_t* p5);

    /// <summary>
    /// Closes an APR socket; the handle libssh2 was given becomes invalid at the same moment.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int apr_socket_close(apr_socket_t* p0);

    /// <summary>
    /// Creates a socket of family p1, type p2 and protocol p3 in the pool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int apr_socket_create(apr_socket_t** p0, int p1, int p2, int p3, apr_pool_t* p4);

    /// <summary>
    /// Returns the last error code and points *p1 at its message; with p3 = 0 the message belongs
    /// to the session and must not be freed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_session_last_error(_LIBSSH2_SESSION* p0, sbyte** p1, int* p2, int p3);

    /// <summary>
    /// Releases the session; a disconnect is sent first with libssh2_session_disconnect_ex.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int libssh2_session_free(_LIBSSH2_SESSION* p0);

    /// <summary>
    /// Nonzero makes session calls block; with 0 they may return LIBSSH2_ERROR_EAGAIN and must be
    /// retried.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void libssh2_session_set_blocking(_LIBSSH2_SESSION* p0, int p1);

    /// <summary>
    /// Writes p2 bytes; *p3 receives the count written. A nonzero return means success, and for
    /// synchronous handles p4 is null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int WriteFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    /// <summary>
    /// Changes the mode, collection count and timeout of a pipe handle; a null pointer leaves that
    /// setting unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetNamedPipeHandleState(void* p0, uint* p1, uint* p2, uint* p3);

    /// <summary>
    /// Opens or creates a file, pipe or device. Failure returns INVALID_HANDLE_VALUE (-1), not
    /// null, so the result must be compared with that value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* CreateFileW(char* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);

    /// <summary>
    /// Closes a kernel handle; nonzero means success. Handles from FindFirstFileW use FindClose
    /// instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int CloseHandle(void* p0);

    /// <summary>
    /// Reads token data of class p1. A first call with a null buffer fails and writes the size
    /// needed to *p4, and a second call with that size succeeds.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetTokenInformation(void* p0, _TOKEN_INFORMATION_CLASS p1, void* p2, uint p3, uint* p4);

    /// <summary>
    /// Returns a pseudo-handle for the current process, which needs no close.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* GetCurrentProcess();

    /// <summary>
    /// Opens the process token with access p1; the handle in *p2 must be closed with CloseHandle.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int OpenProcessToken(void* p0, uint p1, void** p2);

    /// <summary>
    /// Trims leading and trailing whitespace in place, so "  x \n" becomes "x".
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void svn_stringbuf_strip_whitespace(svn_stringbuf_t* p0);

    /// <summary>
    /// Reads one line ending in p2 into *p1 without the terminator; *p3 turns nonzero at end of
    /// stream, possibly with a last partial line.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_stream_readline(svn_stream_t* p0, svn_stringbuf_t** p1, sbyte* p2, int* p3, apr_pool_t* p4);

    /// <summary>
    /// Writes the node kind for local path p0; a missing path gives svn_node_none, not an error.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_io_check_path(sbyte* p0, svn_node_kind_t* p1, apr_pool_t* p2);

    /// <summary>
    /// Lists credentials matching filter p0 (a null filter matches all); *p2 receives the count and
    /// the array is released with one CredFree.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int CredEnumerateW(char* p0, uint p1, uint* p2, _CREDENTIALW*** p3);

    /// <summary>
    /// Reads key/value records into hash p0 until terminator line p2 (for example "END"), or until
    /// end of stream when p2 is null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_hash_read2(apr_hash_t* p0, svn_stream_t* p1, sbyte* p2, apr_pool_t* p3);

    /// <summary>
    /// Opens a local file for reading as a stream; it errors if the file is missing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_stream_open_readonly(svn_stream_t** p0, sbyte* p1, apr_pool_t* p2, apr_pool_t* p3);

    /// <summary>
    /// Compares at most p2 bytes, stopping earlier at a null; 0 means equal within that prefix, so
    /// "abc" and "abd" with p2 = 2 compare equal.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int strncmp(sbyte* p0, sbyte* p1, uint p2);

    /// <summary>
    /// Removes every entry while keeping the hash and its pool allocations.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void apr_hash_clear(apr_hash_t* p0);

    /// <summary>
    /// Number of entries currently in the hash.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint apr_hash_count(apr_hash_t* p0);

    /// <summary>
    /// Returns the hash of credentials that the auth baton holds in memory for reuse.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern apr_hash_t* sharpsvn_svn_auth_get_credentials_cache(svn_auth_baton_t* p0);

    /// <summary>
    /// Advances an iteration begun by svn_auth_first_credentials; *p0 is null once the providers
    /// are exhausted.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_auth_next_credentials(void** p0, svn_auth_iterstate_t* p1, apr_pool_t* p2);

    /// <summary>
    /// Starts fetching credentials of kind p2 for realm p3 from baton p4. A null *p0 means no
    /// provider had any; otherwise svn_auth_next_credentials continues with *p1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_auth_first_credentials(void** p0, svn_auth_iterstate_t** p1, sbyte* p2, sbyte* p3, svn_auth_baton_t* p4, apr_pool_t* p5);

    /// <summary>
    /// Provider for client certificate files; it goes into the array passed to svn_auth_open.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void svn_auth_get_ssl_client_cert_file_provider(svn_auth_provider_object_t** p0, apr_pool_t* p1);

    /// <summary>
    /// Provider that checks and remembers server certificate trust using files.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void svn_auth_get_ssl_server_trust_file_provider(svn_auth_provider_object_t** p0, apr_pool_t* p1);

    /// <summary>
    /// Looks up a provider by platform and kind, e.g. "windows" and "simple"; *p0 is null when none
    /// exists for that pair.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_auth_get_platform_specific_provider(svn_auth_provider_object_t** p0, sbyte* p1, sbyte* p2, apr_pool_t* p3);

    /// <summary>
    /// Provider that answers username requests from the cached or configured name.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void svn_auth_get_username_provider(svn_auth_provider_object_t** p0, apr_pool_t* p1);

    /// <summary>
    /// Stores a run-time parameter p2 under name p1 on the baton, where providers read it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void svn_auth_set_parameter(svn_auth_baton_t* p0, sbyte* p1, void* p2);

    /// <summary>
    /// Builds an auth baton from an array of svn_auth_provider_object_t*; providers are asked in
    /// array order.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void svn_auth_open(svn_auth_baton_t** p0, apr_array_header_t* p1, apr_pool_t* p2);

    /// <summary>
    /// Writes the default ignore patterns, taken from the config hash p1 when present, as an array
    /// of strings.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_wc_get_default_ignores(apr_array_header_t** p0, apr_hash_t* p1, apr_pool_t* p2);

    /// <summary>
    /// Case-insensitive byte comparison that returns 0 when equal, so "ABC" and "abc" match.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int _stricmp(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Creates a working-copy context with config p1; many svn_wc_ calls need it, and it is
    /// allocated in p2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_wc_context_create(svn_wc_context_t** p0, svn_config_t* p1, apr_pool_t* p2, apr_pool_t* p3);

    /// <summary>
    /// Returns the private part attached to a client context created by svn_client_create_context2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_client__private_ctx_t* svn_client__get_private_ctx(svn_client_ctx_t* p0);

    /// <summary>
    /// Reads the configuration from directory p1 (null means the default) into a hash of
    /// svn_config_t* keyed by file name, such as "config" and "servers".
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_config_get_config(apr_hash_t** p0, sbyte* p1, apr_pool_t* p2);

    /// <summary>
    /// Creates the configuration directory and default files if they are missing; it leaves
    /// existing files untouched.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_config_ensure(sbyte* p0, apr_pool_t* p1);

    /// <summary>
    /// Searches for file p1 with extension p2 along path p0 (null uses the system search order).
    /// Returns the length copied, a larger number (the size needed) when p3 is too small, or 0 when
    /// not found.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint SearchPathW(char* p0, char* p1, char* p2, uint p3, char* p4, char** p5);

    /// <summary>
    /// The argument must be an unsigned char value or EOF; bytes at 0x80 and above arrive negative
    /// from sbyte, so they are cast through byte before calling.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int isspace(int p0);

    /// <summary>
    /// Copies exactly p2 bytes into the pool and adds a terminator, so it works on slices of a
    /// larger buffer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* apr_pstrmemdup(apr_pool_t* p0, sbyte* p1, uint p2);

    /// <summary>
    /// Length of the leading run of bytes not in p1: for "key=value" with p1 "=" it is 3.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint strcspn(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Returns the pool that owns the hash, for allocations that must live as long as it does.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern apr_pool_t* apr_hash_pool_get(apr_hash_t* p0);

    /// <summary>
    /// Creates an empty config object; the two ints choose case-sensitive section and option names.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_config_create2(svn_config_t** p0, int p1, int p2, apr_pool_t* p3);

    /// <summary>
    /// Suspends the calling thread for p0 milliseconds; 0 only yields the rest of the time slice.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// Parses a mime.types-style file into a hash from extension to MIME type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_io_parse_mimetypes_file(apr_hash_t** p0, sbyte* p1, apr_pool_t* p2);

    /// <summary>
    /// Writes option p3 from section p2 into *p1, or default p4 when unset; the result points into
    /// config-owned memory.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void svn_config_get(svn_config_t* p0, sbyte** p1, sbyte* p2, sbyte* p3, sbyte* p4);

    /// <summary>
    /// Sets option p3 in section p2 to the string p4.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void svn_config_set(svn_config_t* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    /// <summary>
    /// Stores a boolean option as the text the config uses for true or false.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void svn_config_set_bool(svn_config_t* p0, sbyte* p1, sbyte* p2, int p3);

    /// <summary>
    /// Reads a boolean option into *p1 with default p4; a value that is not a recognised boolean
    /// string returns an error instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_config_get_bool(svn_config_t* p0, int* p1, sbyte* p2, sbyte* p3, int p4);

    /// <summary>
    /// Creates the client context from the config hash p1, where a null p1 means defaults; it lives
    /// in p2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_create_context2(svn_client_ctx_t** p0, apr_hash_t* p1, apr_pool_t* p2);

    /// <summary>
    /// Nonzero when the diff from one of the svn_diff_file_diff calls has any changed region.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int svn_diff_contains_diffs(svn_diff_t* p0);

    /// <summary>
    /// Nonzero when a three- or four-way diff has overlapping changes that form conflicts.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int svn_diff_contains_conflicts(svn_diff_t* p0);

    /// <summary>
    /// Returns the most useful message for the error chain, using buffer p1 of size p2 when it
    /// needs to format text.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* svn_err_best_message(svn_error_t* p0, sbyte* p1, uint p2);

    /// <summary>
    /// Parses an svn:externals value p2 defined on p1 into an array of items; a nonzero p3
    /// canonicalizes URLs.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_wc_parse_externals_description3(apr_array_header_t** p0, sbyte* p1, sbyte* p2, int p3, apr_pool_t* p4);

    /// <summary>
    /// Two-way file diff with options from svn_diff_file_options_create; the result lives in p4.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_diff_file_diff_2(svn_diff_t** p0, sbyte* p1, sbyte* p2, svn_diff_file_options_t* p3, apr_pool_t* p4);

    /// <summary>
    /// Three-way diff of original, modified and latest files, which is how conflicts are detected.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_diff_file_diff3_2(svn_diff_t** p0, sbyte* p1, sbyte* p2, sbyte* p3, svn_diff_file_options_t* p4, apr_pool_t* p5);

    /// <summary>
    /// Four-way diff variant that takes an extra ancestor file.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_diff_file_diff4_2(svn_diff_t** p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4, svn_diff_file_options_t* p5, apr_pool_t* p6);

    /// <summary>
    /// Default diff options (no whitespace or EOL ignoring), ready to adjust before diffing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_diff_file_options_t* svn_diff_file_options_create(apr_pool_t* p0);

    /// <summary>
    /// Formats mergeinfo back to text; a hash parsed from "/trunk:1-5,7" gives "/trunk:1-5,7"
    /// again.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_mergeinfo_to_string(svn_string_t** p0, apr_hash_t* p1, apr_pool_t* p2);

    /// <summary>
    /// Mergeinfo present in both inputs; a nonzero p3 also requires matching inheritability.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_mergeinfo_intersect2(apr_hash_t** p0, apr_hash_t* p1, apr_hash_t* p2, int p3, apr_pool_t* p4, apr_pool_t* p5);

    /// <summary>
    /// Mergeinfo in p2 minus ranges in p1 (the eraser comes first, the whiteboard second).
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_mergeinfo_remove2(apr_hash_t** p0, apr_hash_t* p1, apr_hash_t* p2, int p3, apr_pool_t* p4, apr_pool_t* p5);

    /// <summary>
    /// Splits the change from p2 to p3 into deleted (*p0) and added (*p1) mergeinfo.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_mergeinfo_diff2(apr_hash_t** p0, apr_hash_t** p1, apr_hash_t* p2, apr_hash_t* p3, int p4, apr_pool_t* p5, apr_pool_t* p6);

    /// <summary>
    /// Parses mergeinfo text into a hash from path to range list. Ranges use an exclusive start, so
    /// "1-5,7" gives {start 0, end 5} and {start 6, end 7}.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_mergeinfo_parse(apr_hash_t** p0, sbyte* p1, apr_pool_t* p2);

    /// <summary>
    /// Text form of a range list; {start 0, end 5} prints as "1-5".
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_rangelist_to_string(svn_string_t** p0, apr_array_header_t* p1, apr_pool_t* p2);

    /// <summary>
    /// Range-list intersection; like the mergeinfo variants, the int chooses whether inheritability
    /// must match.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_rangelist_intersect(apr_array_header_t** p0, apr_array_header_t* p1, apr_array_header_t* p2, int p3, apr_pool_t* p4);

    /// <summary>
    /// Removes the ranges in p1 from those in p2 and writes the rest to *p0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_rangelist_remove(apr_array_header_t** p0, apr_array_header_t* p1, apr_array_header_t* p2, int p3, apr_pool_t* p4);

    /// <summary>
    /// Writes ranges only in p2 to *p0 (deleted) and ranges only in p3 to *p1 (added).
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_rangelist_diff(apr_array_header_t** p0, apr_array_header_t** p1, apr_array_header_t* p2, apr_array_header_t* p3, int p4, apr_pool_t* p5);

    /// <summary>
    /// Formats an apr_time_t in Subversion's UTC timestamp form with microseconds, which
    /// svn_time_from_cstring reads back.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* svn_time_to_cstring(long p0, apr_pool_t* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_opt_parse_path(svn_opt_revision_t* p0, sbyte** p1, sbyte* p2, apr_pool_t* p3);

    /// <summary>
    /// Longest common relpath: "a/b/c" and "a/b/d" give "a/b", and unrelated paths give "".
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* svn_relpath_get_longest_ancestor(sbyte* p0, sbyte* p1, apr_pool_t* p2);

    /// <summary>
    /// Nonzero only when the relpath is already canonical, i.e. svn_relpath_canonicalize would
    /// return it unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int svn_relpath_is_canonical(sbyte* p0);

    /// <summary>
    /// Longest common local path; paths on different drives give "".
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* svn_dirent_get_longest_ancestor(sbyte* p0, sbyte* p1, apr_pool_t* p2);

    /// <summary>
    /// Longest common URL; differing schemes or hosts give "".
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* svn_uri_get_longest_ancestor(sbyte* p0, sbyte* p1, apr_pool_t* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_uri_get_file_url_from_dirent(sbyte** p0, sbyte* p1, apr_pool_t* p2);

    /// <summary>
    /// Returns the attribute bits, or INVALID_FILE_ATTRIBUTES (0xFFFFFFFF) when the path cannot be
    /// read, so that value has to be tested before any bit.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetFileAttributesW(char* p0);

    /// <summary>
    /// Ends a search started by FindFirstFileW; CloseHandle is not the right call for that handle.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FindClose(void* p0);

    /// <summary>
    /// Pointer to the last occurrence of p1, or null; the U2 marshalling passes the char as a
    /// two-byte UTF-16 unit.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern char* wcsrchr(char* p0, [MarshalAs(UnmanagedType.U2)] char p1);

    /// <summary>
    /// Starts a directory search; failure returns INVALID_HANDLE_VALUE (-1), not null, and success
    /// needs a later FindClose.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* FindFirstFileW(char* p0, _WIN32_FIND_DATAW* p1);

    /// <summary>
    /// Pointer to the first occurrence of p1 in the UTF-16 string, or null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern char* wcschr(char* p0, [MarshalAs(UnmanagedType.U2)] char p1);

    /// <summary>
    /// Appends p2 to p0, where p1 is the buffer size in characters, not bytes; returns 0 on
    /// success.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int wcscat_s(char* p0, uint p1, char* p2);

    /// <summary>
    /// Copies p2 into p0, whose capacity p1 is counted in characters including the terminator;
    /// "abc" needs at least 4.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int wcscpy_s(char* p0, uint p1, char* p2);

    /// <summary>
    /// Uninitialized block of p0 bytes, or null when memory runs out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* malloc(uint p0);

    /// <summary>
    /// Expands p0 into p2 of p1 characters; returns the length without the null, the size needed
    /// with the null when p2 is too small, or 0 on failure.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetFullPathNameW(char* p0, uint p1, char* p2, char** p3);

    /// <summary>
    /// Schedules p0 for addition at depth p1; the four ints are boolean switches.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_add5(sbyte* p0, svn_depth_t p1, int p2, int p3, int p4, int p5, svn_client_ctx_t* p6, apr_pool_t* p7);

    /// <summary>
    /// Puts the targets in p0 into changelist p1, limited by depth p2 and optionally filtered by
    /// existing changelists p3.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_add_to_changelist(apr_array_header_t* p0, sbyte* p1, svn_depth_t p2, apr_array_header_t* p3, svn_client_ctx_t* p4, apr_pool_t* p5);

    /// <summary>
    /// Checks out URL p1 into p2; *p0 receives the revision actually checked out, for example when
    /// HEAD resolves to a number.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_checkout3(int* p0, sbyte* p1, sbyte* p2, svn_opt_revision_t* p3, svn_opt_revision_t* p4, svn_depth_t p5, int p6, int p7, svn_client_ctx_t* p8, apr_pool_t* p9);

    /// <summary>
    /// Removes unneeded working-copy data under p0; the five ints switch individual cleanup steps
    /// on or off.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_vacuum(sbyte* p0, int p1, int p2, int p3, int p4, int p5, svn_client_ctx_t* p6, apr_pool_t* p7);

    /// <summary>
    /// Reads the whole stream into one svn_string_t and closes the stream.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_string_from_stream(svn_string_t** p0, svn_stream_t* p1, apr_pool_t* p2, apr_pool_t* p3);

    /// <summary>
    /// Creates a uniquely named file in directory p2 (null uses the temp directory); p3 says when
    /// it is deleted, and *p1 receives the chosen path.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_stream_open_unique(svn_stream_t** p0, sbyte** p1, sbyte* p2, svn_io_file_del_t p3, apr_pool_t* p4, apr_pool_t* p5);

    /// <summary>
    /// Finds the common ancestor of the targets in p2 and writes it to *p0, with each target made
    /// relative to it in *p1 when p1 is non-null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_dirent_condense_targets(sbyte** p0, apr_array_header_t** p1, apr_array_header_t* p2, int p3, apr_pool_t* p4, apr_pool_t* p5);

    /// <summary>
    /// Diff of one path p1 between revisions p3 and p4 at peg p2, with output to streams p16 and
    /// p17; the many ints are option switches.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_diff_peg6(apr_array_header_t* p0, sbyte* p1, svn_opt_revision_t* p2, svn_opt_revision_t* p3, svn_opt_revision_t* p4, sbyte* p5, svn_depth_t p6, int p7, int p8, int p9, int p10, int p11, int p12, int p13, int p14, sbyte* p15, svn_stream_t* p16, svn_stream_t* p17, apr_array_header_t* p18, svn_client_ctx_t* p19, apr_pool_t* p20);

    /// <summary>
    /// Like svn_client_diff_peg6, but compares two separate locations p1@p2 and p3@p4.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_diff6(apr_array_header_t* p0, sbyte* p1, svn_opt_revision_t* p2, sbyte* p3, svn_opt_revision_t* p4, sbyte* p5, svn_depth_t p6, int p7, int p8, int p9, int p10, int p11, int p12, int p13, int p14, sbyte* p15, svn_stream_t* p16, svn_stream_t* p17, apr_array_header_t* p18, svn_client_ctx_t* p19, apr_pool_t* p20);

    /// <summary>
    /// Wraps an APR file as a stream; a nonzero p1 leaves the file open when the stream closes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_stream_t* svn_stream_from_aprfile2(apr_file_t* p0, int p1, apr_pool_t* p2);

    /// <summary>
    /// Merges the difference between p0@p1 and p2@p3 into working copy p4.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_merge5(sbyte* p0, svn_opt_revision_t* p1, sbyte* p2, svn_opt_revision_t* p3, sbyte* p4, svn_depth_t p5, int p6, int p7, int p8, int p9, int p10, int p11, apr_array_header_t* p12, svn_client_ctx_t* p13, apr_pool_t* p14);

    /// <summary>
    /// Exports p1 at its peg and operative revisions into p2; *p0 receives the revision exported.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_export5(int* p0, sbyte* p1, sbyte* p2, svn_opt_revision_t* p3, svn_opt_revision_t* p4, int p5, int p6, int p7, svn_depth_t p8, sbyte* p9, svn_client_ctx_t* p10, apr_pool_t* p11);

    /// <summary>
    /// Builds the keyword hash for expansion from the svn:keywords value p1 with revision p2, URL
    /// p3, repository root p4, date p5 and author p6.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_subst_build_keywords3(apr_hash_t** p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4, long p5, sbyte* p6, apr_pool_t* p7);

    /// <summary>
    /// Wraps p0 so that data passing through gets EOL p1 and keywords p3; p4 chooses expansion
    /// (nonzero) or contraction.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_stream_t* svn_subst_stream_translated(svn_stream_t* p0, sbyte* p1, int p2, apr_hash_t* p3, int p4, apr_pool_t* p5);

    /// <summary>
    /// Maps an svn:eol-style value to a style and an EOL string: "native" gives the platform EOL,
    /// "LF" gives "\n" and "CRLF" gives "\r\n".
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void svn_subst_eol_style_from_value(svn_subst_eol_style* p0, sbyte** p1, sbyte* p2);

    /// <summary>
    /// Writes the repository root URL of the session.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_ra_get_repos_root2(svn_ra_session_t* p0, sbyte** p1, apr_pool_t* p2);

    /// <summary>
    /// Resolves revision p5 to a number in *p0, using the working copy or the session as needed;
    /// *p1 caches the youngest revision between calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client__get_revision_number(int* p0, int* p1, svn_wc_context_t* p2, sbyte* p3, svn_ra_session_t* p4, svn_opt_revision_t* p5, apr_pool_t* p6);

    /// <summary>
    /// Copies the string into p1 so it outlives the source's pool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_string_t* svn_string_dup(svn_string_t* p0, apr_pool_t* p1);

    /// <summary>
    /// Nonzero for names under the "svn:" prefix.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int svn_prop_is_svn_prop(sbyte* p0);

    /// <summary>
    /// Writes the mergeinfo already merged into p1, as a hash from source URL to range list.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_mergeinfo_get_merged(apr_hash_t** p0, sbyte* p1, svn_opt_revision_t* p2, svn_client_ctx_t* p3, apr_pool_t* p4);

    /// <summary>
    /// Writes whether the server supports capability p2; an unknown capability name returns an
    /// error.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_ra_has_capability(svn_ra_session_t* p0, int* p1, sbyte* p2, apr_pool_t* p3);

    /// <summary>
    /// Path of p1 below ancestor p0: "/a" and "/a/b/c" give "b/c", and null when p0 is not an
    /// ancestor.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* svn_dirent_skip_ancestor(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Gets property p2 on p3 for depth p7 as a hash from path to value; *p1 receives inherited
    /// values when non-null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_propget5(apr_hash_t** p0, apr_array_header_t** p1, sbyte* p2, sbyte* p3, svn_opt_revision_t* p4, svn_opt_revision_t* p5, int* p6, svn_depth_t p7, apr_array_header_t* p8, svn_client_ctx_t* p9, apr_pool_t* p10, apr_pool_t* p11);

    /// <summary>
    /// Reads revision property p0 of p2 at revision p3; *p4 receives the revision number that p3
    /// resolved to.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_revprop_get(sbyte* p0, svn_string_t** p1, sbyte* p2, svn_opt_revision_t* p3, int* p4, svn_client_ctx_t* p5, apr_pool_t* p6);

    /// <summary>
    /// Lists likely merge sources for p1, most suitable first.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_suggest_merge_sources(apr_array_header_t** p0, sbyte* p1, svn_opt_revision_t* p2, svn_client_ctx_t* p3, apr_pool_t* p4);

    /// <summary>
    /// Locks each target in p0 with comment p1; a nonzero p2 steals existing locks.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_lock(apr_array_header_t* p0, sbyte* p1, int p2, svn_client_ctx_t* p3, apr_pool_t* p4);

    /// <summary>
    /// Returns an array naming svn:author, svn:date and svn:log, used to request just those
    /// revision properties.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern apr_array_header_t* svn_compat_log_revprops_in(apr_pool_t* p0);

    /// <summary>
    /// URL form of svn_dirent_condense_targets.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_uri_condense_targets(sbyte** p0, apr_array_header_t** p1, apr_array_header_t* p2, int p3, apr_pool_t* p4, apr_pool_t* p5);

    /// <summary>
    /// Merges the revision ranges in p1 of source p0@p2 into working copy p3.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_merge_peg5(sbyte* p0, apr_array_header_t* p1, svn_opt_revision_t* p2, sbyte* p3, svn_depth_t p4, int p5, int p6, int p7, int p8, int p9, int p10, apr_array_header_t* p11, svn_client_ctx_t* p12, apr_pool_t* p13);

    /// <summary>
    /// Merges branch p0@p1 back into working copy p2; p3 is the dry-run switch.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_merge_reintegrate(sbyte* p0, svn_opt_revision_t* p1, sbyte* p2, int p3, apr_array_header_t* p4, svn_client_ctx_t* p5, apr_pool_t* p6);

    /// <summary>
    /// Rewrites URLs from prefix p1 to p2 under p0; the repository must be the same one at the new
    /// location.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_relocate2(sbyte* p0, sbyte* p1, sbyte* p2, int p3, svn_client_ctx_t* p4, apr_pool_t* p5);

    /// <summary>
    /// Removes targets in p0 from the changelists in p2, or from every changelist when p2 is null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_remove_from_changelists(apr_array_header_t* p0, svn_depth_t p1, apr_array_header_t* p2, svn_client_ctx_t* p3, apr_pool_t* p4);

    /// <summary>
    /// Editor whose callbacks all do nothing, to be filled in with only the callbacks a caller
    /// needs.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_delta_editor_t* svn_delta_default_editor(apr_pool_t* p0);

    /// <summary>
    /// Sorts a property name into regular, wc ("svn:wc:") or entry ("svn:entry:") kinds.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_prop_kind svn_property_kind2(sbyte* p0);

    /// <summary>
    /// Marks conflicts under p0 resolved using choice p2 down to depth p1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_resolve(sbyte* p0, svn_depth_t p1, svn_wc_conflict_choice_t p2, svn_client_ctx_t* p3, apr_pool_t* p4);

    /// <summary>
    /// Reverts targets in p0 to depth p1, limited to the changelists in p2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_revert3(apr_array_header_t* p0, svn_depth_t p1, apr_array_header_t* p2, int p3, int p4, svn_client_ctx_t* p5, apr_pool_t* p6);

    /// <summary>
    /// Writes all revision properties of p1 at revision p2; *p3 receives the revision number used.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_revprop_list(apr_hash_t** p0, sbyte* p1, svn_opt_revision_t* p2, int* p3, svn_client_ctx_t* p4, apr_pool_t* p5);

    /// <summary>
    /// Sets property p0 to value p1 on local targets p2; a null value deletes it, and p4 skips
    /// validation.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_propset_local(sbyte* p0, svn_string_t* p1, apr_array_header_t* p2, svn_depth_t p3, int p4, apr_array_header_t* p5, svn_client_ctx_t* p6, apr_pool_t* p7);

    /// <summary>
    /// Nonzero when the name is a valid property name; names containing spaces are rejected.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int svn_prop_name_is_valid(sbyte* p0);

    /// <summary>
    /// Sets revision property p0 to p1. When p2 is non-null, the change succeeds only if the
    /// current value equals p2, giving an atomic compare-and-swap.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_revprop_set2(sbyte* p0, svn_string_t* p1, svn_string_t* p2, sbyte* p3, svn_opt_revision_t* p4, int* p5, int p6, svn_client_ctx_t* p7, apr_pool_t* p8);

    /// <summary>
    /// Converts a newer status record p1 for path p3 into the older svn_wc_status2_t form.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_wc__status2_from_3(svn_wc_status2_t** p0, svn_wc_status3_t* p1, svn_wc_context_t* p2, sbyte* p3, apr_pool_t* p4, apr_pool_t* p5);

    /// <summary>
    /// Writes the root directory of the working copy that contains p1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_get_wc_root(sbyte** p0, sbyte* p1, svn_client_ctx_t* p2, apr_pool_t* p3, apr_pool_t* p4);

    /// <summary>
    /// Writes the repository root URL to *p0 and the repository UUID to *p1; either pointer may be
    /// null to skip it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_get_repos_root(sbyte** p0, sbyte** p1, sbyte* p2, svn_client_ctx_t* p3, apr_pool_t* p4, apr_pool_t* p5);

    /// <summary>
    /// Builds the result a conflict callback returns: choice p0, with merged file p1 when the
    /// choice uses one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_wc_conflict_result_t* svn_wc_create_conflict_result(svn_wc_conflict_choice_t p0, sbyte* p1, apr_pool_t* p2);

    /// <summary>
    /// Version record of the client library; the struct belongs to the library and must not be
    /// freed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_version_t* svn_client_version();

    /// <summary>
    /// Switches working copy p1 to URL p2; *p0 receives the revision reached.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_switch3(int* p0, sbyte* p1, sbyte* p2, svn_opt_revision_t* p3, svn_opt_revision_t* p4, svn_depth_t p5, int p6, int p7, int p8, int p9, svn_client_ctx_t* p10, apr_pool_t* p11);

    /// <summary>
    /// Releases the locks on the targets in p0; a nonzero p1 breaks locks held by others.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_unlock(apr_array_header_t* p0, int p1, svn_client_ctx_t* p2, apr_pool_t* p3);

    /// <summary>
    /// Updates each target in p1; *p0 receives one revision per target, in the same order.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_update4(apr_array_header_t** p0, apr_array_header_t* p1, svn_opt_revision_t* p2, svn_depth_t p3, int p4, int p5, int p6, int p7, int p8, svn_client_ctx_t* p9, apr_pool_t* p10);

    /// <summary>
    /// Converts the working copy at p0 to the current format.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_upgrade(sbyte* p0, svn_client_ctx_t* p1, apr_pool_t* p2);

    /// <summary>
    /// Writes file content to stream p1; *p0 receives its properties, and p5 turns keyword
    /// expansion on.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_client_cat3(apr_hash_t** p0, svn_stream_t* p1, sbyte* p2, svn_opt_revision_t* p3, svn_opt_revision_t* p4, int p5, svn_client_ctx_t* p6, apr_pool_t* p7, apr_pool_t* p8);

    /// <summary>
    /// Sets the repository UUID; a null p1 generates a new one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_fs_set_uuid(svn_fs_t* p0, sbyte* p1, apr_pool_t* p2);

    /// <summary>
    /// Returns the filesystem object of an open repository; it lives as long as the repository.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_fs_t* svn_repos_fs(svn_repos_t* p0);

    /// <summary>
    /// Creates a repository at local path p1; p4 is repository config and p5 filesystem config.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_repos_create(svn_repos_t** p0, sbyte* p1, sbyte* p2, sbyte* p3, apr_hash_t* p4, apr_hash_t* p5, apr_pool_t* p6);

    /// <summary>
    /// Deletes the repository files at p0; the repository must not be open.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_repos_delete(sbyte* p0, apr_pool_t* p1);

    /// <summary>
    /// Writes the youngest committed revision of the filesystem.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_fs_youngest_rev(int* p0, svn_fs_t* p1, apr_pool_t* p2);

    /// <summary>
    /// Writes the youngest revision committed at or before time p2, given in microseconds.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_repos_dated_revision(int* p0, svn_repos_t* p1, long p2, apr_pool_t* p3);

    /// <summary>
    /// Returns the repository root that contains p0, or null when p0 is inside none.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* svn_repos_find_root_path(sbyte* p0, apr_pool_t* p1);

    /// <summary>
    /// Returns the tree built by svn_repos_node_editor; it is called after the editor has been
    /// driven and closed, with the edit baton from *p1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_repos_node_t* svn_repos_node_from_baton(void* p0);

    /// <summary>
    /// Makes an editor that records changes between roots p3 and p4 as a node tree, read back
    /// afterwards with svn_repos_node_from_baton.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_repos_node_editor(svn_delta_editor_t** p0, void** p1, svn_repos_t* p2, svn_fs_root_t* p3, svn_fs_root_t* p4, apr_pool_t* p5, apr_pool_t* p6);

    /// <summary>
    /// Opens a read-only root for revision p2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_fs_revision_root(svn_fs_root_t** p0, svn_fs_t* p1, int p2, apr_pool_t* p3);

    /// <summary>
    /// Opens the root of an uncommitted transaction, which changes as the transaction changes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_fs_txn_root(svn_fs_root_t** p0, svn_fs_txn_t* p1, apr_pool_t* p2);

    /// <summary>
    /// Revision the transaction was started from.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int svn_fs_txn_base_revision(svn_fs_txn_t* p0);

    /// <summary>
    /// Opens transaction p2 by name; an unknown name returns an error.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_fs_open_txn(svn_fs_txn_t** p0, svn_fs_t* p1, sbyte* p2, apr_pool_t* p3);

    /// <summary>
    /// Writes all properties of revision p2 as a hash of svn_string_t*.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_fs_revision_proplist(apr_hash_t** p0, svn_fs_t* p1, int p2, apr_pool_t* p3);

    /// <summary>
    /// Writes the properties of an uncommitted transaction.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_fs_txn_proplist(apr_hash_t** p0, svn_fs_txn_t* p1, apr_pool_t* p2);

    /// <summary>
    /// New log entry with empty fields, allocated in p0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_log_entry_t* svn_log_entry_create(apr_pool_t* p0);

    /// <summary>
    /// New changed-path record for a log entry, with unset fields.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_log_changed_path2_t* svn_log_changed_path2_create(apr_pool_t* p0);

    /// <summary>
    /// Writes one node property, or null when it is not set.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_fs_node_prop(svn_string_t** p0, svn_fs_root_t* p1, sbyte* p2, sbyte* p3, apr_pool_t* p4);

    /// <summary>
    /// Writes one revision property, or null when it is not set.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_fs_revision_prop(svn_string_t** p0, svn_fs_t* p1, int p2, sbyte* p3, apr_pool_t* p4);

    /// <summary>
    /// Writes one transaction property, or null when it is not set.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_fs_txn_prop(svn_string_t** p0, svn_fs_txn_t* p1, sbyte* p2, apr_pool_t* p3);

    /// <summary>
    /// Writes the entries of directory p2 as a hash keyed by entry name.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_fs_dir_entries(apr_hash_t** p0, svn_fs_root_t* p1, sbyte* p2, apr_pool_t* p3);

    /// <summary>
    /// Stream over file p2 in the root; it reads the stored content without translation.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_fs_file_contents(svn_stream_t** p0, svn_fs_root_t* p1, sbyte* p2, apr_pool_t* p3);

    /// <summary>
    /// Writes the filesystem UUID as a string.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_fs_get_uuid(svn_fs_t* p0, sbyte** p1, apr_pool_t* p2);

    /// <summary>
    /// Records tree conflict p1 in the working copy; the description comes from
    /// svn_wc_conflict_description_create_tree2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_wc__add_tree_conflict(svn_wc_context_t* p0, svn_wc_conflict_description2_t* p1, apr_pool_t* p2);

    /// <summary>
    /// Describes a tree conflict on p0 during operation p2, between left version p3 and right
    /// version p4.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_wc_conflict_description2_t* svn_wc_conflict_description_create_tree2(sbyte* p0, svn_node_kind_t p1, svn_wc_operation_t p2, svn_wc_conflict_version_t* p3, svn_wc_conflict_version_t* p4, apr_pool_t* p5);

    /// <summary>
    /// One side of a conflict: root URL p0, UUID p1, relpath p2, revision p3 and node kind p4.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_wc_conflict_version_t* svn_wc_conflict_version_create2(sbyte* p0, sbyte* p1, sbyte* p2, int p3, svn_node_kind_t p4, apr_pool_t* p5);

    /// <summary>
    /// Writes the working-copy node kind for p2; the two ints choose whether deleted and hidden
    /// nodes count as present.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_wc_read_kind2(svn_node_kind_t* p0, svn_wc_context_t* p1, sbyte* p2, int p3, int p4, apr_pool_t* p5);

    /// <summary>
    /// Reads the old-style entries for the locked directory into a hash; nonzero p2 includes hidden
    /// entries.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_wc_entries_read(apr_hash_t** p0, svn_wc_adm_access_t* p1, int p2, apr_pool_t* p3);

    /// <summary>
    /// Nonzero for "" and "."; both mean "this directory" in path handling.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int svn_path_is_empty(sbyte* p0);

    /// <summary>
    /// Releases a lock taken by svn_wc__acquire_write_lock; every acquire needs one release, even
    /// on error paths.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_wc__release_write_lock(svn_wc_context_t* p0, sbyte* p1, apr_pool_t* p2);

    /// <summary>
    /// Joins two errors: a null p0 gives p1, otherwise p1 is chained onto p0, so neither error is
    /// lost.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_error_compose_create(svn_error_t* p0, svn_error_t* p1);

    /// <summary>
    /// Takes the working-copy write lock for p2 and writes the locked root to *p0; with nonzero p3
    /// it locks the anchor instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_wc__acquire_write_lock(sbyte** p0, svn_wc_context_t* p1, sbyte* p2, int p3, apr_pool_t* p4, apr_pool_t* p5);

    /// <summary>
    /// Writes one working-copy property of p2, or null when it is unset.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_wc_prop_get2(svn_string_t** p0, svn_wc_context_t* p1, sbyte* p2, sbyte* p3, apr_pool_t* p4, apr_pool_t* p5);

    /// <summary>
    /// Wraps p0 to compute checksums of kind p3 over data read (*p1) and written (*p2); the values
    /// are filled when the stream closes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_stream_t* svn_stream_checksummed2(svn_stream_t* p0, svn_checksum_t** p1, svn_checksum_t** p2, svn_checksum_kind_t p3, int p4, apr_pool_t* p5);

    /// <summary>
    /// Empty checksum of kind p0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_checksum_t* svn_checksum_create(svn_checksum_kind_t p0, apr_pool_t* p1);

    /// <summary>
    /// Creates or truncates p1 for writing as a stream.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_stream_open_writable(svn_stream_t** p0, sbyte* p1, apr_pool_t* p2, apr_pool_t* p3);

    /// <summary>
    /// Finds the revision in which p1 was deleted, searching from p2 to p3; *p4 is -1 when it was
    /// not deleted in that range.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_ra_get_deleted_rev(svn_ra_session_t* p0, sbyte* p1, int p2, int p3, int* p4, apr_pool_t* p5);

    /// <summary>
    /// Node kind at revision p2, where -1 means HEAD; a missing path gives svn_node_none.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_ra_check_path(svn_ra_session_t* p0, sbyte* p1, int p2, svn_node_kind_t* p3, apr_pool_t* p4);

    /// <summary>
    /// Writes the path that p2 at peg p3 had in each revision listed in p4, keyed by revision.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_ra_get_locations(svn_ra_session_t* p0, apr_hash_t** p1, sbyte* p2, int p3, apr_array_header_t* p4, apr_pool_t* p5);

    /// <summary>
    /// Turns an array of svn_prop_t into a hash from name to value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern apr_hash_t* svn_prop_array_to_hash(apr_array_header_t* p0, apr_pool_t* p1);

    /// <summary>
    /// Splits svn_prop_t items into entry, wc and regular arrays; a null out pointer drops that
    /// category.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_categorize_props(apr_array_header_t* p0, apr_array_header_t** p1, apr_array_header_t** p2, apr_array_header_t** p3, apr_pool_t* p4);

    /// <summary>
    /// Turns a property hash into an array of svn_prop_t.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern apr_array_header_t* svn_prop_hash_to_array(apr_hash_t* p0, apr_pool_t* p1);

    /// <summary>
    /// Lists directory p4 at revision p5. p6 is a mask of the dirent fields to fetch (~0 for all),
    /// *p2 receives the revision used and *p3 the properties.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_ra_get_dir2(svn_ra_session_t* p0, apr_hash_t** p1, int* p2, apr_hash_t** p3, sbyte* p4, int p5, uint p6, apr_pool_t* p7);

    /// <summary>
    /// Writes the repository UUID through the session.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_ra_get_uuid2(svn_ra_session_t* p0, sbyte** p1, apr_pool_t* p2);

    /// <summary>
    /// Writes locks on p2 and below, to depth p3, as a hash keyed by path.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_ra_get_locks2(svn_ra_session_t* p0, apr_hash_t** p1, sbyte* p2, svn_depth_t p3, apr_pool_t* p4);

    /// <summary>
    /// Writes the URL the session is currently anchored at.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_ra_get_session_url(svn_ra_session_t* p0, sbyte** p1, apr_pool_t* p2);

    /// <summary>
    /// Moves the session to URL p1 in the same repository; a URL in another repository returns an
    /// error.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_ra_reparent(svn_ra_session_t* p0, sbyte* p1, apr_pool_t* p2);

    /// <summary>
    /// Splits a URL into its directory URL (*p0) and last component (*p1); either pointer may be
    /// null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void svn_uri_split(sbyte** p0, sbyte** p1, sbyte* p2, apr_pool_t* p3);

    /// <summary>
    /// Writes all properties of revision p1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_ra_rev_proplist(svn_ra_session_t* p0, int p1, apr_hash_t** p2, apr_pool_t* p3);

    /// <summary>
    /// Writes the dirent for p1 at revision p2; *p3 is null when the path does not exist.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_ra_stat(svn_ra_session_t* p0, sbyte* p1, int p2, svn_dirent_t** p3, apr_pool_t* p4);

    /// <summary>
    /// Writes the youngest revision committed at or before time p2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_ra_get_dated_revision(svn_ra_session_t* p0, int* p1, long p2, apr_pool_t* p3);

    /// <summary>
    /// Path of URL p2 relative to the repository root.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_ra_get_path_relative_to_root(svn_ra_session_t* p0, sbyte** p1, sbyte* p2, apr_pool_t* p3);

    /// <summary>
    /// Path of URL p2 relative to the session URL; a URL outside the session returns an error.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_ra_get_path_relative_to_session(svn_ra_session_t* p0, sbyte** p1, sbyte* p2, apr_pool_t* p3);

    /// <summary>
    /// Restores a missing file or directory from its pristine copy; p2 controls whether timestamps
    /// are set.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern svn_error_t* svn_wc_restore(svn_wc_context_t* p0, sbyte* p1, int p2, apr_pool_t* p3);

    /// <summary>
    /// Returns an identifier for the current fiber; it takes no arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* _getFiberPtrId();

    /// <summary>
    /// Runs the C runtime's exit-time cleanup without ending the process.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    /// <summary>
    /// Ends the process at once, without exit-time cleanup or managed finally blocks.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    /// <summary>
    /// Sets the stack-protection cookie; it runs once before any function that checks the cookie.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// Filter used during frame unwinding; its int result tells the exception dispatcher how to
    /// continue.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Waits for another thread to finish a one-time initialization; p0 is a timeout in
    /// milliseconds.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_wait(uint p0);

    /// <summary>
    /// Wakes threads blocked in _Init_thread_wait once a one-time initialization has finished.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_notify();

    /// <summary>
    /// Releases the lock taken by _Init_thread_lock; every lock needs a matching unlock.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_unlock();

    /// <summary>
    /// Takes the lock that guards one-time initialization state; _Init_thread_unlock must follow.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_lock();
}
