// Stand-in of Koin's org.koin.core.error.KoinAppAlreadyStartedException, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.error

/** Thrown when the global container is started while one is running. */
class KoinAppAlreadyStartedException(msg: String) : Exception(msg)
