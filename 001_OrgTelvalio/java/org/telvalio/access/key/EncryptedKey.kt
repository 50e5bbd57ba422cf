package org.telvalio.access.key

/**
 * An encrypted key. Constructor: (id: storage id or null, telvaLio: the scanned code or null,
 * name or null for the default name, color, isDefault).
 */
class EncryptedKey(id: String?, telvaLio: String?, name: String?, color: Int, isDefault: Boolean) :
    SimpleKey(id, telvaLio, name, color, isDefault) {

    /** An encrypted key with no name given is called "Encrypted key". */
    override val defaultKeyName: String
        get() = "Encrypted key"

    companion object {
        /** The storage id an encrypted key is saved under; an encrypted key made from a code gets it. */
        const val DEFAULT_STORAGE_ID = "encrypted"

        /** Restores the encrypted key saved as [value] under [id], or null if it is not one, is damaged or either is null. */
        fun fromStorage(id: String?, value: String?): EncryptedKey? = KeyFactory().getKeyFromStorage(id, value) as? EncryptedKey

        /** A scanned code prefixed "E" holds an encrypted key (exact, case-sensitive; null is no prefix). */
        fun isEncryptedKeyPrefix(prefix: String?): Boolean = prefix == "E"

        /** Encrypted keys are stored under [DEFAULT_STORAGE_ID] only (null is no storage id). */
        fun isEncryptedStorageKeyId(storageId: String?): Boolean = storageId == DEFAULT_STORAGE_ID
    }
}
