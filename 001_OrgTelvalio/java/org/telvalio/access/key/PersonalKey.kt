package org.telvalio.access.key

/**
 * A personal key. Constructor: (id: storage id or null, telvaLio: the scanned code, name or null
 * for the default name, color, isDefault).
 */
class PersonalKey(id: String?, telvaLio: String, name: String?, color: Int, isDefault: Boolean) :
    SimpleKey(id, telvaLio, name, color, isDefault) {

    /** A personal key with no name given is called "Personal key". */
    override val defaultKeyName: String
        get() = "Personal key"

    companion object {
        /** The storage id a personal key is saved under; a personal key made from a code gets it. */
        const val DEFAULT_STORAGE_ID = "personal"

        /** Restores the personal key saved as [value] under [id], or null if it is not one or is damaged. */
        fun fromStorage(id: String, value: String): PersonalKey? = KeyFactory().getKeyFromStorage(id, value) as? PersonalKey

        /** A scanned code prefixed "P" holds a personal key (exact, case-sensitive). */
        fun isPersonalKeyPrefix(prefix: String): Boolean = prefix == "P"

        /** Personal keys are stored under [DEFAULT_STORAGE_ID] only. */
        fun isPersonalStorageKeyId(storageId: String): Boolean = storageId == DEFAULT_STORAGE_ID
    }
}
