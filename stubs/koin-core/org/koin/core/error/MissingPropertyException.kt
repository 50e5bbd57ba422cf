// Stand-in of Koin's org.koin.core.error.MissingPropertyException, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.error

/** Thrown when a property that must have a value has none. */
class MissingPropertyException(msg: String) : Exception(msg)
