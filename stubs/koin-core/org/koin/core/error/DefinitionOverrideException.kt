// Stand-in of Koin's org.koin.core.error.DefinitionOverrideException, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.error

/** Thrown when a definition is saved under a key already taken and override is not allowed. */
class DefinitionOverrideException(msg: String) : Exception(msg)
