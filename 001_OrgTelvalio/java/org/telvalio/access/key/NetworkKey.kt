package org.telvalio.access.key

/**
 * A network key. Constructor: (id: storage id or null, telvaLio: the scanned code, name or null
 * for the default name, color, isDefault).
 */
class NetworkKey(id: String?, telvaLio: String, name: String?, color: Int, isDefault: Boolean) :
    SimpleKey(id, telvaLio, name, color, isDefault) {

    /** A network key with no name given is called "Network key". */
    override val defaultKeyName: String
        get() = "Network key"

    companion object {
        /** The storage id a network key is saved under; a network key made from a code gets it. */
        const val DEFAULT_STORAGE_ID = "network"

        /** Restores the network key saved as [value] under [id], or null if it is not one or is damaged. */
        fun fromStorage(id: String, value: String): NetworkKey? = KeyFactory().getKeyFromStorage(id, value) as? NetworkKey

        /** A scanned code prefixed "N" holds a network key (exact, case-sensitive). */
        fun isNetworkKeyPrefix(prefix: String): Boolean = prefix == "N"

        /** Network keys are stored under [DEFAULT_STORAGE_ID] only. */
        fun isNetworkStorageKeyId(storageId: String): Boolean = storageId == DEFAULT_STORAGE_ID
    }
}
