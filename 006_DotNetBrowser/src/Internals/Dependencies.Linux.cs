using System;
using System.Runtime.InteropServices;
using System.Text;

// ReSharper disable InconsistentNaming

namespace DotNetBrowser.Internals
{
    /// <summary>
    /// Wrapper for Linux `libc` library.
    /// <para />
    ///     DOC: https://docs.microsoft.com/en-us/dotnet/standard/native-interop/pinvoke
    /// </summary>
    internal static class Libc
    {
        /// <summary>
        /// Every import below binds against this one library name. Imports with SetLastError = true
        /// keep errno, so it must be read with Marshal.GetLastWin32Error straight after the call,
        /// before any other native call overwrites it. geteuid cannot fail, and getpwuid_r and
        /// getgrgid_r return the error number directly instead of setting errno. Both syscall_
        /// imports share the "syscall" entry point and pass the call number first, then the
        /// arguments in the kernel's order. For statx this order is flags and mask before the
        /// buffer, and for fstatat it is the buffer before flags. Every byte[] buffer must be at
        /// least as large as the kernel structure it receives. readlink does not add a terminating
        /// null and returns the byte count, or -1 on failure. The result must therefore be cut to
        /// that count. The realpath buffer must hold PATH_MAX bytes.
        /// </summary>
        private const string Library = "libc";

        // Gets the effective user ID.
        // See: https://man7.org/linux/man-pages/man3/geteuid.3p.html
        [DllImport(Library)]
        public static extern uint geteuid();

        // Retrieves user name and user information associated with a user ID.
        // See: https://linux.die.net/man/3/getpwuid_r
        [DllImport(Library)]
        public static extern int getpwuid_r(uint uid, IntPtr pwd, IntPtr buf, UIntPtr buflen, out IntPtr result);

        // Retrieves group name and information about a group ID.
        // See: https://linux.die.net/man/3/getgrgid_r
        [DllImport(Library)]
        public static extern int getgrgid_r(uint gid, IntPtr grp, IntPtr buf, UIntPtr buflen, out IntPtr result);

        // Get an extended attribute value of a file and does not follow symbolic links.
        // Header: sys/xattr.h
        // See: https://man7.org/linux/man-pages/man2/lgetxattr.2.html
        [DllImport(Library, SetLastError = true)]
        public static extern long lgetxattr(
            string path, // FFI: const char *path
            string name, // FFI: const char *name
            IntPtr value, // FFI: void value[.size]
            UIntPtr size // FFI: size_t size
        );

        // Gets file status (for files or directories, depending on flags).
        // See: https://man7.org/linux/man-pages/man2/stat.2.html
        [DllImport(Library, SetLastError = true)]
        public static extern int statx(
            int dirfd, // FFI: int dirfd
            string pathname, // FFI: const char *restrict pathname
            int flags, // FFI: int flags
            uint mask, // FFI: unsigned int mask
            byte[] statxbuf // FFI: struct statx *restrict statxbuf
        );

        // Given a path, return the canonicalized absolute path name.
        // https://man7.org/linux/man-pages/man3/realpath.3.html
        [DllImport(Library, SetLastError = true)]
        public static extern IntPtr realpath(
            string path, // FFI: const char *path
            byte[] resolvedPath // FFI: char *resolved_path
        );

        // Place the contents of the symbolic link name in the buffer buf, which
        // has size bufsiz.
        // https://man7.org/linux/man-pages/man2/readlink.2.html
        [DllImport(Library, SetLastError = true)]
        public static extern int readlink(
            string pathname, // FFI: const char *restrict
            StringBuilder buf, // FFI: char *restrict
            int bufsiz // FFI: size_t
        );

        // Create a directory.
        // https://man7.org/linux/man-pages/man2/mkdir.2.html
        [DllImport(Library, SetLastError = true)]
        public static extern int mkdir(
            string pathname, // FFI: const char *pathname
            int mode // FFI: mode_t
        );

        // Create a symbolic link.
        // https://man7.org/linux/man-pages/man2/symlink.2.html
        [DllImport(Library, SetLastError = true)]
        public static extern int symlink(
            string target, // FFI: const char *target
            string linkpath // FFI: const char *linkpath
        );

        // Apply or remove an advisory lock on an open file.
        // https://man7.org/linux/man-pages/man2/flock.2.html
        [DllImport(Library, SetLastError = true)]
        public static extern int flock(
            int fd, // FFI: int fd
            int operation // FFI: int operation
        );

        // Open and possibly create a file.
        // https://man7.org/linux/man-pages/man2/open.2.html
        [DllImport(Library, SetLastError = true)]
        public static extern int open(
            string pathname, // FFI: const char *pathname
            int flags // FFI: int flags
        );

        // Close a file descriptor.
        // https://man7.org/linux/man-pages/man2/close.2.html
        [DllImport(Library, SetLastError = true)]
        public static extern int close(int fd);

        // Change permissions of a file.
        // https://man7.org/linux/man-pages/man2/chmod.2.html
        [DllImport(Library, SetLastError = true)]
        public static extern int chmod(
            string pathname, // FFI: const char *pathname
            int mode // FFI: mode_t
        );

        // Perform a raw system call.
        [DllImport(Library, EntryPoint = "syscall", SetLastError = true)]
        public static extern long syscall_statx(
            long number, // FFI: long number
            int dirfd, // FFI: int dirfd
            string pathname, // FFI: const char *restrict pathname
            int flags, // FFI: int flags
            uint mask, // FFI: unsigned int mask
            byte[] statxbuf // FFI: struct statx *restrict statxbuf
        );

        // Perform a raw system call.
        [DllImport(Library, EntryPoint = "syscall", SetLastError = true)]
        public static extern long syscall_fstatat(
            long number, // FFI: long number
            int dirfd, // FFI: int dirfd
            string pathname, // FFI: const char *restrict pathname
            byte[] statbuf, // FFI: struct stat *restrict statbuf
            int flags // FFI: int flags
        );
    }
}
