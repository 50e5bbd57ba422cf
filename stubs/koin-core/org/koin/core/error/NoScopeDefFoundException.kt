// Stand-in of Koin's org.koin.core.error.NoScopeDefFoundException, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.error

/** Thrown when a scope is asked for a qualifier that no scope definition declares. */
class NoScopeDefFoundException(msg: String) : Exception(msg)
