// Stand-in of Koin's org.koin.core.error.ClosedScopeException, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.error

/** Thrown by the calls of a scope that has been closed. */
class ClosedScopeException(msg: String) : Exception(msg)
