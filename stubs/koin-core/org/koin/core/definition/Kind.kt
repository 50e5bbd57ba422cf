// Stand-in of Koin's org.koin.core.definition.Kind, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.definition

/** How a definition gives values: Single makes one per scope and keeps it, Factory makes one at every get. */
enum class Kind { Single, Factory }
