package org.telvalio.access.key

/**
 * An access key as the app shows and stores it. Every member is abstract and open so that a key
 * class written in another language (a managed subclass) can supply all of them.
 */
abstract class Key {
    /** The colour the key is shown in (an ARGB int). */
    abstract var color: Int

    /** Whether this is the key the holder uses by default. */
    abstract var isDefault: Boolean

    /** The name a key of this kind has when none is given. */
    abstract val defaultKeyName: String?

    /** The storage id the key is saved under, or null when it has none. */
    abstract val id: String?

    /** The name the holder gave the key. */
    abstract var name: String?

    /** What to do with the key, from its own data. */
    abstract fun validate(): KeyAction
}
