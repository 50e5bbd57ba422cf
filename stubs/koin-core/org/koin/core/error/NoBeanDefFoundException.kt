// Stand-in of Koin's org.koin.core.error.NoBeanDefFoundException, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.error

/** Thrown by get when no definition matches the type and qualifier asked for. */
class NoBeanDefFoundException(msg: String) : Exception(msg)
