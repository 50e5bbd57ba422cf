// Stand-in of Koin's org.koin.core.definition.Properties, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.definition

/** Extra data a definition carries; this stand-in carries none. */
class Properties
