// Stand-in of Koin's org.koin.core.error.ScopeNotCreatedException, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.error

/** Thrown when no scope has the id asked for. */
class ScopeNotCreatedException(msg: String) : Exception(msg)
