// Stand-in of Koin's org.koin.core.error.NoPropertyFileFoundException, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.error

/** Error for a property file that cannot be found. */
class NoPropertyFileFoundException(msg: String) : Exception(msg)
