package org.telvalio.access.key

/** What the holder of a key should do with it, as [Key.validate] answers. */
enum class KeyAction {
    /** Nothing to do with the key yet: it is not stored under a storage id of its kind. */
    NO_ACTION,

    /** The key is unusable (it has no code) and should be removed. */
    REMOVE,

    /** The phone's clock cannot be trusted for this key; not answered by [SimpleKey], left to other keys. */
    SHOW_PHONE_TIME_INVALID,

    /** The key is good: use it. */
    USE
}
