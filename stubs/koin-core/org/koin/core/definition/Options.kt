// Stand-in of Koin's org.koin.core.definition.Options, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.definition

/** Flags of a definition: made when its modules load with eager creation; allowed to replace a definition under the same key. */
class Options(val isCreatedAtStart: Boolean, val override: Boolean)
