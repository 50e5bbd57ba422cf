// Stand-in of Koin's org.koin.core.qualifier.StringQualifier, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.qualifier

/** A qualifier that is a string; equal when the strings are. */
data class StringQualifier(override val value: String) : Qualifier
