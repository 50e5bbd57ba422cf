// Stand-in of Koin's org.koin.core.error.DefinitionParameterException, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.error

/** Error about the parameters given to a definition. */
class DefinitionParameterException(msg: String) : Exception(msg)
