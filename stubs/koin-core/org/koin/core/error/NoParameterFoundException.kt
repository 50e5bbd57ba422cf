// Stand-in of Koin's org.koin.core.error.NoParameterFoundException, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.error

/** Thrown when a definition parameter is read at an index that holds none. */
class NoParameterFoundException(msg: String) : Exception(msg)
