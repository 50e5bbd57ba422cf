// Stand-in of Koin's org.koin.core.qualifier.Qualifier (and QualifierKt), written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.qualifier

/** Names one of several definitions of the same type; qualifiers with the same value name the same definitions. */
interface Qualifier {
    val value: String
}

/** A qualifier named by [name]. */
fun named(name: String): StringQualifier = StringQualifier(name)

/** A qualifier named by an enum value (its name in lower case). */
fun <E : Enum<E>> named(enum: Enum<E>): Qualifier = enum.qualifier

/** Same as named(name). */
fun qualifier(name: String): StringQualifier = StringQualifier(name)

/** Same as named(enum). */
fun <E : Enum<E>> qualifier(enum: Enum<E>): Qualifier = enum.qualifier

/** Short form of named(name). */
fun _q(name: String): StringQualifier = StringQualifier(name)

/** The qualifier of an enum value: a StringQualifier of its name in lower case. */
val <E : Enum<E>> Enum<E>.qualifier: Qualifier
    get() = StringQualifier(name.toLowerCase())
