// Stand-in of Koin's org.koin.core.error.ScopeAlreadyCreatedException, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.error

/** Thrown when a scope is created with the id of a scope that exists. */
class ScopeAlreadyCreatedException(msg: String) : Exception(msg)
