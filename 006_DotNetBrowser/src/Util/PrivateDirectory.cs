using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using DotNetBrowser.Engine;
using DotNetBrowser.Internals;
using DotNetBrowser.Logging;

namespace DotNetBrowser.Util
{
    /// <summary>
    /// An engine directory whose contents can only be modified by the current user.
    /// </summary>
    internal static class PrivateDirectory
    {
        private static readonly Logger Log = LoggerProvider.GetIpcLogger();

        // Masks in st_mode.
        private const int GroupWrite = 0x0010;
        private const int OtherWrite = 0x0002;
        /// <summary>
        /// In octal this is 020 | 002 | 070 | 007 = 077, every group and other permission bit, so
        /// clearing it from 0755 leaves 0700.
        /// </summary>
        private const int GroupAndOtherAccess = GroupWrite | OtherWrite | 0b111000 | 0b000111;
        private const int StickyBit = 0b1000000000; // S_ISVTX
        private const int FileTypeMask = 0xF000; // S_IFMT
        private const int DirectoryType = 0x4000; // S_IFDIR
        private const int SymbolicLinkType = 0xA000; // S_IFLNK

        /// <summary>
        /// Directories created within the library root get 0700, others 0755; mkdir further reduces
        /// either by the umask.
        /// </summary>
        private const int OwnerOnlyMode = 0b111000000; // 0700
        private const int SharedMode = 0b111101101; // 0755
        private const int Eexist = 17;

        private const int AtFdCwd = -100;
        /// <summary>
        /// Makes statx and newfstatat describe a symbolic link itself rather than its target, so a
        /// link is seen and refused.
        /// </summary>
        private const int AtSymlinkNoFollow = 0x100;

        // statx mask: STATX_TYPE | STATX_MODE | STATX_UID | STATX_GID.
        private const uint StatxTypeModeUidGid = 0x1B;
        /// <summary>
        /// The kernel fills the whole struct, so the buffer must cover all of it, not only the
        /// fields read below.
        /// </summary>
        private const int StatxBufferSize = 256;

        // struct statx layout:
        // 'mode' is a 16-bit field at offset 28, 'uid' and 'gid' are 32 bit fields at offsets 20 and 24.
        private const int StatxUidOffset = 20;
        private const int StatxGidOffset = 24;
        private const int StatxModeOffset = 28;

        // Several containers disallow statx, but still allow the kernel's newfstatat syscall.
        private const int Enosys = 38; // statx() syscall is not implemented
        private const int Eperm = 1; // statx() syscall is not allowed (seccomp)

        private const int PathMax = 4096;
        private const int StatBufferSize = 256;

        // newfstatat is used only when statx is unavailable.
        // The struct stat layout is architecture specific: st_mode, st_uid and st_gid are 32-bit fields
        // at offsets 24, 28 and 32 on x86-64 and at offsets 16, 24 and 28 on ARM64.
        private const int StatX64ModeOffset = 24;
        private const int StatX64UidOffset = 28;
        private const int StatX64GidOffset = 32;
        private const int StatArm64ModeOffset = 16;
        private const int StatArm64UidOffset = 24;
        private const int StatArm64GidOffset = 28;

        // 'struct passwd' and 'struct group' on 64-bit Linux: pw_gid is at offset 20,
        // gr_mem is at offset 24, and the name is the first field of both.
        private const int PasswdSize = 48;
        private const int PasswdGidOffset = 20;
        private const int GroupSize = 32;
        private const int GroupMembersOffset = 24;

        private const int Erange = 34; // ERANGE, the reentrant database lookups' "buffer is too small" code
        private const int Enodata = 61; // ENODATA, "attribute does not exist"
        private const int Eopnotsupp = 95; // EOPNOTSUPP, "xattrs not supported by the file system"
        private const string AccessAcl = "system.posix_acl_access";

        // Set when a syscall is known to be blocked, e.g. by a seccomp filter.
        internal static bool StatxBlocked;
        internal static bool FstatatBlocked;

        /// <summary>
        /// Ensures that the <paramref name="directory"/> can only be modified by the current user and
        /// creates its missing parts; those within the <paramref name="libraryRoot"/> are made private
        /// to the current user.
        /// </summary>
        /// <returns>
        /// The path of the checked <paramref name="directory"/>, which is its real path.
        /// </returns>
        /// <exception cref="ChromiumBinariesMissingException">
        /// The <paramref name="directory"/> cannot be used, as someone else can modify it or its parents.
        /// </exception>
        public static string Ensure(string directory, string libraryRoot, out bool tightened)
        {
            // Only I/O and permission failures are rewrapped here; the
            // ChromiumBinariesMissingException thrown by Check passes through as it is.
            try
            {
                return EnsureCore(directory, libraryRoot, out tightened);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                var message = $"Cannot create the Chromium directory '{directory}': {e.Message}" +
                              " Set 'EngineOptions.ChromiumDirectory' to a directory that only" +
                              " the current user can modify.";
                Log.Severe(message, e);
                throw new ChromiumBinariesMissingException(message);
            }
        }

        private static string EnsureCore(string directory, string libraryRoot, out bool tightened)
        {
            // The existing parents are checked, and only the missing part is created.
            directory = Path.GetFullPath(directory);
            libraryRoot = Path.GetFullPath(libraryRoot);
            // The effective user id is used, as it decides ownership of new directories and who
            // may chmod.
            var euid = Libc.geteuid();

            // The trusted parent which is the closest existing directory.
            var trustedParent = directory;
            var missingParts = new Stack<string>();
            // For "/home/u/a/b" with only "/home/u" existing, "b" then "a" are pushed, and "a" is
            // popped first when creating.
            while (!Directory.Exists(trustedParent))
            {
                missingParts.Push(Path.GetFileName(trustedParent));
                trustedParent = Path.GetDirectoryName(trustedParent);
            }

            // The existing parents are checked again after any of them is tightened; if they
            // change again, they are not used.
            tightened = false;
            string chromiumDirectory;
            bool changed;
            // At most two passes: if the second pass still has to tighten something, the parents
            // keep changing and are refused.
            var attempts = 0;
            do
            {
                if (++attempts > 2)
                {
                    throw new IOException($"The permissions of {trustedParent} keep changing.");
                }

                // The real path is walked, so the checked chain is the one actually reached, not
                // the parents of a symbolic link.
                chromiumDirectory = RealPath(trustedParent);
                var libraryRootDirectory =
                    Directory.Exists(libraryRoot) ? RealPath(libraryRoot) : null;
                changed = false;
                // Every ancestor up to "/" is checked, as a writable ancestor would let others
                // replace the path below it; GetDirectoryName("/") returns null and ends the walk.
                for (var current = chromiumDirectory;
                     current != null;
                     current = Path.GetDirectoryName(current))
                {
                    var isLibraryDataDirectory = libraryRootDirectory != null
                                                 && IsSameOrUnder(current, libraryRootDirectory);
                    Check(current, euid, isLibraryDataDirectory, ref changed);
                }

                // Only a pass that removed write bits sets changed and triggers a re-check.
                tightened |= changed;
            } while (changed);

            // The directories we create are owned by the current user and are not writable
            // by anyone else.
            var path = trustedParent;
            var realPath = chromiumDirectory;
            // The library root is resolved through symbolic links only when something will be
            // created beneath it.
            var lockedPath = missingParts.Count > 0 ? ResolveExistingPart(libraryRoot) : libraryRoot;
            while (missingParts.Count > 0)
            {
                var part = missingParts.Pop();
                path = Path.Combine(path, part);
                realPath = Path.Combine(realPath, part);

                // The lexical path and the real path may differ, for example when a symbolic link
                // is the lowest existing component, so both are compared with the library root.
                var isLibraryDataDirectory = IsSameOrUnder(path, libraryRoot)
                                             || IsSameOrUnder(realPath, lockedPath);
                if (Libc.mkdir(realPath, isLibraryDataDirectory ? OwnerOnlyMode : SharedMode) != 0)
                {
                    // EEXIST means that the directory has been created concurrently; it is checked below.
                    var error = Marshal.GetLastWin32Error();
                    // Any other error stops creation; no partially created directory is removed.
                    if (error != Eexist)
                    {
                        throw new IOException(
                            $"Failed to create {realPath}.", new Win32Exception(error));
                    }
                }

                // The verdict applies to the actual mode after the umask, and a directory that
                // another user created concurrently is refused here.
                Check(realPath, euid, isLibraryDataDirectory, ref tightened);
            }

            // The real parent joined with the created names, so the caller gets the real path.
            return realPath;
        }

        /// <summary>
        /// Whether the <paramref name="directory"/> holds entries that are owned by another user or
        /// that others can modify, so that it cannot be trusted.
        /// </summary>
        public static bool HasUntrustedEntries(string directory)
        {
            try
            {
                // A missing directory has no untrusted entries.
                return Directory.Exists(directory)
                       && HasUntrustedEntries(directory, Libc.geteuid());
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                // When a directory cannot be checked, we cannot remove it either.
                Log.Warning("Cannot check the files in {0}: {1}", directory, e.Message);
                return true;
            }
        }

        /// <summary>
        /// Removes the group and other write permissions from the entries of the
        /// <paramref name="directory"/>, recursively.
        /// </summary>
        public static void RemoveWriteByOthers(string directory)
        {
            // Both files and directories lose their group and other write bits.
            RemoveWriteByOthers(directory, false, Libc.geteuid());
        }

        /// <summary>
        /// Removes the group and other write permissions from the directories beneath the
        /// <paramref name="directory"/>.
        /// </summary>
        /// <returns>
        /// Whether the directories could be closed.
        /// </returns>
        public static bool TryCloseDirectories(string directory)
        {
            try
            {
                if (Directory.Exists(directory))
                {
                    // Files are only checked for their owner; just the directories are changed.
                    RemoveWriteByOthers(directory, true, Libc.geteuid());
                }

                // A missing directory counts as closed.
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                Log.Warning("Cannot close the directories in {0}: {1}", directory, e.Message);
                return false;
            }
        }

        private static void RemoveWriteByOthers(string directory, bool directoriesOnly,
                                                uint currentUid)
        {
            foreach (var entry in Directory.EnumerateFileSystemEntries(directory))
            {
                Stat(entry, out var ownerUid, out var gid, out var mode);
                // Every entry, symbolic links included, must belong to the current user or root,
                // or the whole operation stops.
                if (!IsTrustedOwner(ownerUid, currentUid))
                {
                    throw new IOException($"{entry} is owned by another user.");
                }

                var type = mode & FileTypeMask;
                // Links are neither changed nor followed, since chmod would change their target.
                if (type == SymbolicLinkType)
                {
                    continue;
                }

                if (!directoriesOnly || type == DirectoryType)
                {
                    if ((mode & (GroupWrite | OtherWrite)) != 0)
                    {
                        // For example 0100664 becomes 0644: the 07777 mask drops the file type
                        // bits, then the group and other write bits are cleared; setuid, setgid
                        // and sticky bits are kept.
                        Chmod(entry, mode & 0b111111111111 & ~(GroupWrite | OtherWrite));
                    }
                }

                if (type == DirectoryType)
                {
                    RemoveWriteByOthers(entry, directoriesOnly, currentUid);
                }
            }
        }

        /// <summary>
        /// Whether the <paramref name="directory"/> is the <paramref name="root"/> or beneath it.
        /// </summary>
        public static bool IsSameOrInside(string directory, string root)
        {
            directory = Path.GetFullPath(directory);
            root = Path.GetFullPath(root);
            if (IsSameOrUnder(directory, root))
            {
                return true;
            }

            try
            {
                // The real paths are compared as well, as either path may lead through a symbolic link.
                var realDirectory = ResolveExistingPart(directory);
                var realRoot = ResolveExistingPart(root);
                // The real directory is compared with the lexical root as well, for a root that is
                // already given as its real path.
                return IsSameOrUnder(realDirectory, realRoot) ||
                       IsSameOrUnder(realDirectory, root);
            }
            catch (IOException)
            {
                // A path that cannot be resolved counts as outside.
                return false;
            }
        }

        /// <summary>
        /// For "/link/new/x", where "/link" leads to "/real" and "new" is missing, this returns
        /// "/real/new/x".
        /// </summary>
        private static string ResolveExistingPart(string path)
        {
            var existing = path;
            var missingParts = new Stack<string>();
            while (existing != null && !Directory.Exists(existing))
            {
                missingParts.Push(Path.GetFileName(existing));
                existing = Path.GetDirectoryName(existing);
            }

            // When no ancestor exists, "/" is the base.
            var result = existing == null ? "/" : RealPath(existing);
            while (missingParts.Count > 0)
            {
                result = Path.Combine(result, missingParts.Pop());
            }

            return result;
        }

        /// <summary>
        /// Returns at the first untrusted entry. A directory's own write bits are not counted, only
        /// its owner and its contents.
        /// </summary>
        private static bool HasUntrustedEntries(string directory, uint currentUid)
        {
            foreach (var entry in Directory.EnumerateFileSystemEntries(directory))
            {
                Stat(entry, out var ownerUid, out _, out var mode);
                var type = mode & FileTypeMask;
                var writableName = type != SymbolicLinkType && type != DirectoryType
                                   && (mode & (GroupWrite | OtherWrite)) != 0;
                if (!IsTrustedOwner(ownerUid, currentUid) || writableName
                    || (type == DirectoryType && HasUntrustedEntries(entry, currentUid)))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Tighten means the group and other bits are removed, and Refuse makes Check throw.
        /// </summary>
        internal enum Verdict
        {
            Trusted,
            Tighten,
            Refuse,

            /// <summary>
            /// The directory is trusted if the caller confirms that its group is private to the user.
            /// </summary>
            TrustedIfPrivateGroup,
        }

        /// <summary>
        /// Decides what to do with a directory from its meta information only.
        /// </summary>
        /// <remarks>
        /// A directory that others can write to is not trusted, unless the sticky bit prevents
        /// non-owners from removing its entries, as is typical for <c>/tmp</c>. A directory of the
        /// library that others can access is tightened.
        /// </remarks>
        internal static Verdict Assess(uint ownerUid, int mode, uint currentUid,
                                       bool ownedByLibrary)
        {
            if ((mode & FileTypeMask) != DirectoryType)
            {
                // It is a file or a symbolic link of unknown target: it cannot be trusted.
                return Verdict.Refuse;
            }

            if (!IsTrustedOwner(ownerUid, currentUid))
            {
                // The directory of another user, except root, cannot be trusted.
                return Verdict.Refuse;
            }

            // Placed before the write check, so a library directory with mode 0755 is tightened to
            // 0700 as well.
            if (ownedByLibrary && ownerUid == currentUid
                && (mode & GroupAndOtherAccess) != 0)
            {
                // A directory of the library is made private to the current user.
                return Verdict.Tighten;
            }

            var hasGroupOrOtherWrite = (mode & (GroupWrite | OtherWrite)) != 0;
            if (!hasGroupOrOtherWrite)
            {
                return Verdict.Trusted;
            }

            if (ownedByLibrary)
            {
                // Only a directory of the current user can be tightened.
                return ownerUid == currentUid ? Verdict.Tighten : Verdict.Refuse;
            }

            // Trusting a directory that someone else can modify allows them to change the engine's
            // files.
            if ((mode & StickyBit) != 0)
            {
                // With the sticky bit, as on '/tmp', others cannot remove or rename the entries.
                return Verdict.Trusted;
            }

            // A directory owned by root that is writable by its group is refused, as only the
            // current user's group can be private to them.
            if (ownerUid == currentUid && (mode & OtherWrite) == 0)
            {
                // Writable by the group only: trusted if the group is private to the user,
                // which is left to the caller.
                return Verdict.TrustedIfPrivateGroup;
            }

            // Writable by others without the sticky bit.
            return Verdict.Refuse;
        }

        /// <summary>
        /// Whether the <paramref name="gid"/> is the user's own primary group and it has no other members.
        /// </summary>
        internal static bool IsPrivateGroup(uint gid, string groupName,
                                            IEnumerable<string> members, uint userGid,
                                            string userName)
        {
            // The group must be the user's primary group and carry the user's name.
            if (gid != userGid || groupName == null
                || !string.Equals(groupName, userName, StringComparison.Ordinal))
            {
                return false;
            }

            // An empty member list passes.
            foreach (var member in members)
            {
                if (!string.Equals(member, userName, StringComparison.Ordinal))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Only a private group without an access ACL is accepted; a failed user or group lookup
        /// means not private.
        /// </summary>
        private static bool IsWritableByPrivateGroupOnly(string directory, uint gid,
                                                         uint currentUid)
        {
            if (!TryGetUser(currentUid, out var userName, out var userGid)
                || !TryGetGroup(gid, out var groupName, out var members)
                || !IsPrivateGroup(gid, groupName, members, userGid, userName))
            {
                return false;
            }

            // A POSIX access ACL may grant access to other users and groups, so only a directory
            // without one is trusted.
            if (Libc.lgetxattr(directory, AccessAcl, IntPtr.Zero, UIntPtr.Zero) < 0)
            {
                // A zero buffer only asks for the ACL's size. ENODATA means there is no ACL,
                // EOPNOTSUPP that the file system keeps none; any other error is not trusted.
                var error = Marshal.GetLastWin32Error();
                return error == Enodata || error == Eopnotsupp;
            }

            // The size query succeeded, so an access ACL exists.
            return false;
        }

        /// <summary>
        /// Calls a reentrant user or group database lookup, such as <c>getpwuid_r</c> or <c>getgrgid_r</c>.
        /// </summary>
        private delegate int DatabaseCall(IntPtr entry, IntPtr buffer, UIntPtr size,
                                          out IntPtr result);

        /// <summary>
        /// A decoded user or group database entry.
        /// </summary>
        private sealed class DatabaseEntry
        {
            /// <summary>
            /// Gid is filled for users only, Members for groups only.
            /// </summary>
            public string Name;
            public uint Gid;
            public List<string> Members;
        }

        /// <summary>
        /// The name is the first pointer of 'struct passwd' and the primary group a 32-bit value at
        /// offset 20. When the lookup fails, name is null and gid is 0.
        /// </summary>
        private static bool TryGetUser(uint uid, out string name, out uint gid)
        {
            var entry = Lookup(PasswdSize, (IntPtr entryBuffer, IntPtr buffer, UIntPtr size, out IntPtr found) =>
                                               Libc.getpwuid_r(uid, entryBuffer, buffer, size, out found),
                               result => new DatabaseEntry
                                         {
                                             Name = Marshal.PtrToStringAnsi(
                                                 Marshal.ReadIntPtr(result)),
                                             Gid = (uint)Marshal.ReadInt32(result,
                                                 PasswdGidOffset)
                                         });
            name = entry?.Name;
            gid = (uint)(entry?.Gid ?? 0);
            return entry != null;
        }

        private static bool TryGetGroup(uint gid, out string name, out List<string> members)
        {
            var entry = Lookup(GroupSize, (IntPtr entryBuffer, IntPtr buffer, UIntPtr size, out IntPtr found) =>
                                              Libc.getgrgid_r(gid, entryBuffer, buffer, size, out found),
                               result => new DatabaseEntry
                                         {
                                             Name = Marshal.PtrToStringAnsi(
                                                 Marshal.ReadIntPtr(result)),
                                             Members = ReadStrings(Marshal.ReadIntPtr(result,
                                                 GroupMembersOffset))
                                         });
            name = entry?.Name;
            members = entry?.Members;
            return entry != null;
        }

        /// <summary>
        /// Reads a NULL-terminated array of C strings; a null array gives an empty list.
        /// </summary>
        private static List<string> ReadStrings(IntPtr array)
        {
            var strings = new List<string>();
            var index = 0;
            while (array != IntPtr.Zero)
            {
                // The elements are pointers, so the stride is IntPtr.Size.
                var element = Marshal.ReadIntPtr(array, index * IntPtr.Size);
                if (element == IntPtr.Zero)
                {
                    break;
                }

                strings.Add(Marshal.PtrToStringAnsi(element));
                index++;
            }

            return strings;
        }

        private static DatabaseEntry Lookup(int entrySize, DatabaseCall call,
                                            Func<IntPtr, DatabaseEntry> read)
        {
            // The offsets of 'passwd' and 'group' are those of 64-bit processes, so the lookup
            // is skipped in the other ones and the group is treated as shared.
            if (IntPtr.Size != 8)
            {
                return null;
            }

            // The fixed-size struct is separate from the buffer that holds the strings it points
            // to.
            var entry = Marshal.AllocHGlobal(entrySize);
            try
            {
                // Sizes 4096, 8192 and so on up to 1048576, nine tries; if the last one still
                // reports ERANGE, the lookup fails.
                for (var size = PathMax; size <= 1024 * 1024; size *= 2)
                {
                    var buffer = Marshal.AllocHGlobal(size);
                    try
                    {
                        // These calls return the error code instead of setting errno.
                        var error = call(entry, buffer, (UIntPtr)(ulong)size, out var result);
                        if (error == Erange)
                        {
                            continue;
                        }

                        // The entry is read before the buffer is freed, as its strings point into
                        // it. A missing user or group returns 0 with a null result.
                        return error == 0 && result != IntPtr.Zero ? read(result) : null;
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(buffer);
                    }
                }

                return null;
            }
            finally
            {
                Marshal.FreeHGlobal(entry);
            }
        }

        /// <summary>
        /// The current user and root are trusted owners.
        /// </summary>
        internal static bool IsTrustedOwner(uint ownerUid, uint currentUid)
        {
            // Root can change any file anyway, so it adds no access to the directory.
            return ownerUid == currentUid || ownerUid == 0;
        }

        private static void Check(string directory, uint currentUid, bool ownedByLibrary,
                                  ref bool tightened)
        {
            // The meta information of the entry itself is read, without following a symbolic link.
            Stat(directory, out var ownerUid, out var gid, out var mode);
            switch (Assess(ownerUid, mode, currentUid, ownedByLibrary))
            {
                case Verdict.Trusted:
                    return;
                // Without a private group, this falls through to the refusal.
                case Verdict.TrustedIfPrivateGroup when IsWritableByPrivateGroupOnly(directory,
                        gid, currentUid):
                    return;
                case Verdict.Tighten:
                    Log.Warning("Removing the group and other permissions from {0}.", directory);
                    // For example, 040755 becomes 0700.
                    Chmod(directory, mode & 0b111111111111 & ~GroupAndOtherAccess);
                    // Only removed write bits count as tightening; removing just read or execute
                    // bits does not trigger another pass.
                    tightened |= (mode & (GroupWrite | OtherWrite)) != 0;
                    return;
            }

            var message = "The Chromium directory cannot be used, because '" + directory + "' is not a" +
                          " directory that only the current user can modify. It is owned by another" +
                          " user, can be modified by other users or by a group shared with them, or" +
                          " is a symbolic link. Set 'EngineOptions.ChromiumDirectory' to a directory" +
                          " that only the current user can modify.";
            Log.Severe(message, (Exception)null);
            throw new ChromiumBinariesMissingException(message);
        }

        /// <summary>
        /// Whether the path is the root or a path beneath it.
        ///
        /// <paramref name="path"/> and <paramref name="root"/> are expected to be absolute paths
        /// already normalized by the caller under the same OS path semantics (POSIX).
        /// </summary>
        private static bool IsSameOrUnder(string path, string root)
        {
            // The separator is required, so "/a/bc" is not under "/a/b". Trimming makes a root of
            // "/" give the prefix "/".
            return string.Equals(path, root, StringComparison.Ordinal)
                   || path.StartsWith(root.TrimEnd('/') + "/", StringComparison.Ordinal);
        }

        private static void Stat(string path, out uint ownerUid, out uint gid, out int mode)
        {
            // statx is tried first, and newfstatat when statx is blocked or not available.
            if (TryStatx(path, out ownerUid, out gid, out mode)
                || TryFstatat(path, out ownerUid, out gid, out mode))
            {
                return;
            }

            throw new IOException($"Cannot read the owner and permissions of {path}, because both" +
                                  " statx and newfstatat are blocked or not available.");
        }

        private static bool TryStatx(string path, out uint ownerUid, out uint gid, out int mode)
        {
            ownerUid = 0;
            gid = 0;
            mode = 0;
            if (StatxBlocked)
            {
                return false;
            }

            var buffer = new byte[StatxBufferSize];
            var result = CallStatx(path, buffer, out var supported);
            if (!supported)
            {
                return false;
            }

            if (result != 0)
            {
                var error = Marshal.GetLastWin32Error();
                // ENOSYS and EPERM fall back to newfstatat; other errors, such as a missing path,
                // are thrown.
                if (error == Enosys || error == Eperm)
                {
                    return false;
                }

                throw new IOException($"Failed to read the attributes of {path}.",
                                      new Win32Exception(error));
            }

            ownerUid = BitConverter.ToUInt32(buffer, StatxUidOffset);
            gid = BitConverter.ToUInt32(buffer, StatxGidOffset);
            // statx's mode is 16 bits, and it holds the file type bits as well as the permissions.
            mode = BitConverter.ToUInt16(buffer, StatxModeOffset);
            return true;
        }

        private static bool TryFstatat(string path, out uint ownerUid, out uint gid, out int mode)
        {
            ownerUid = 0;
            gid = 0;
            mode = 0;

            // The 'struct stat' layout is architecture specific (by kernel 'asm/stat.h'),
            // and only ARM64 and X86_64 have a known layout, so other architectures
            // are not supported.
            long syscallNumber;
            int modeOffset, uidOffset, gidOffset;
            // An unknown architecture returns before the blocked flag is read, as no layout is
            // known for it.
            switch (RuntimeInformation.ProcessArchitecture)
            {
                case Architecture.X64:
                    syscallNumber = 262;
                    modeOffset = StatX64ModeOffset;
                    uidOffset = StatX64UidOffset;
                    gidOffset = StatX64GidOffset;
                    break;
                case Architecture.Arm64:
                    syscallNumber = 79;
                    modeOffset = StatArm64ModeOffset;
                    uidOffset = StatArm64UidOffset;
                    gidOffset = StatArm64GidOffset;
                    break;
                default:
                    return false;
            }

            if (FstatatBlocked)
            {
                return false;
            }

            var buffer = new byte[StatBufferSize];
            var result = Libc.syscall_fstatat(syscallNumber, AtFdCwd, path, buffer, AtSymlinkNoFollow);
            if (result != 0)
            {
                var error = Marshal.GetLastWin32Error();
                if (error == Enosys || error == Eperm)
                {
                    return false;
                }

                throw new IOException($"Failed to read the attributes of {path}.",
                                      new Win32Exception(error));
            }

            ownerUid = BitConverter.ToUInt32(buffer, uidOffset);
            gid = BitConverter.ToUInt32(buffer, gidOffset);
            // Here st_mode is a 32-bit field.
            mode = (int)BitConverter.ToUInt32(buffer, modeOffset);
            return true;
        }

        private static int CallStatx(string path, byte[] buffer, out bool supported)
        {
            // Cleared only when neither the wrapper nor a known syscall number is available; Stat
            // then tries newfstatat.
            supported = true;
            try
            {
                // glibc 2.28 and later resolve the wrapper, older versions it is only available
                // as the syscall.
                return Libc.statx(AtFdCwd, path, AtSymlinkNoFollow, StatxTypeModeUidGid, buffer);
            }
            catch (EntryPointNotFoundException)
            {
            }

            // The syscall number is architecture specific.
            long syscallNumber;
            switch (RuntimeInformation.ProcessArchitecture)
            {
                case Architecture.X64:
                    syscallNumber = 332;
                    break;
                case Architecture.Arm64:
                    syscallNumber = 291;
                    break;
                default:
                    supported = false;
                    return -1;
            }

            return (int)Libc.syscall_statx(
                syscallNumber, AtFdCwd, path, AtSymlinkNoFollow, StatxTypeModeUidGid, buffer);
        }

        private static string RealPath(string path)
        {
            // The buffer size is 'PATH_MAX', which holds the resolved paths.
            var buffer = new byte[PathMax];
            if (Libc.realpath(path, buffer) == IntPtr.Zero)
            {
                var error = Marshal.GetLastWin32Error();
                throw new IOException($"Failed to resolve {path}.", new Win32Exception(error));
            }

            // realpath writes a NUL-terminated string; without a NUL the whole buffer is taken.
            var length = Array.IndexOf(buffer, (byte)0);
            return Encoding.UTF8.GetString(buffer, 0, length < 0 ? buffer.Length : length);
        }

        private static void Chmod(string path, int mode)
        {
            // chmod follows symbolic links, so callers refuse or skip links before calling it.
            if (Libc.chmod(path, mode) != 0)
            {
                var error = Marshal.GetLastWin32Error();
                throw new IOException($"Failed to change the permissions of {path}.",
                                      new Win32Exception(error));
            }
        }
    }
}
