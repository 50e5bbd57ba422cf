package org.telvalio.access.key

/** Makes keys: from a scanned code's prefix, from a storage id, and back from a saved value. */
class KeyFactory {
    /** Restores the key saved as [savedValue] under [storageId] (kind and id from the storage id); null for an unknown id or a damaged value. */
    fun getKeyFromStorage(storageId: String?, savedValue: String?): Key? {
        if (storageId == null || savedValue == null) return null
        val fields = splitSavedValue(savedValue)?.takeIf { it.size == 4 } ?: return null
        val (telvaLio, name, colorText, defaultText) = fields
        val color = colorText.toIntOrNull()?.takeIf { it.toString() == colorText } ?: return null
        val isDefault = when (defaultText) {
            "true" -> true
            "false" -> false
            else -> return null
        }
        if (telvaLio.isBlank()) return null
        return newKey(storageId, telvaLio, name.ifEmpty { null }, color, isDefault)
    }

    /** Makes the key of the kind [prefix] names, with id DEFAULT_STORAGE_ID (a company key: none yet); null for an unknown prefix or no code. */
    fun getSimpleKeyByPrefix(prefix: String?, telvaLio: String?): SimpleKey? {
        if (prefix == null || telvaLio.isNullOrBlank()) return null
        return when {
            NetworkKey.isNetworkKeyPrefix(prefix) -> NetworkKey(NetworkKey.DEFAULT_STORAGE_ID, telvaLio, null, 0, false)
            PersonalKey.isPersonalKeyPrefix(prefix) -> PersonalKey(PersonalKey.DEFAULT_STORAGE_ID, telvaLio, null, 0, false)
            EncryptedKey.isEncryptedKeyPrefix(prefix) -> EncryptedKey(EncryptedKey.DEFAULT_STORAGE_ID, telvaLio, null, 0, false)
            CompanyKey.isCompanyKeyPrefix(prefix) -> CompanyKey(null, telvaLio, 0, null, false)
            else -> null
        }
    }

    /** Makes the key of the kind [storageId] names, stored under it, with no name and colour 0; null for an unknown storage id or no code. */
    fun getSimpleKeyByStorageId(storageId: String?, telvaLio: String?, isDefault: Boolean): SimpleKey? {
        if (storageId == null || telvaLio.isNullOrBlank()) return null
        return newKey(storageId, telvaLio, null, 0, isDefault)
    }

    /** The kind of a storage id: network/personal/encrypted by their companions, company when it is a profile id. */
    private fun newKey(storageId: String, telvaLio: String, name: String?, color: Int, isDefault: Boolean): SimpleKey? = when {
        NetworkKey.isNetworkStorageKeyId(storageId) -> NetworkKey(storageId, telvaLio, name, color, isDefault)
        PersonalKey.isPersonalStorageKeyId(storageId) -> PersonalKey(storageId, telvaLio, name, color, isDefault)
        EncryptedKey.isEncryptedStorageKeyId(storageId) -> EncryptedKey(storageId, telvaLio, name, color, isDefault)
        else -> CompanyKey(storageId, telvaLio, color, name, isDefault).takeIf { it.profileId >= 0 }
    }

    /** Splits a saved value at each ';' not escaped by '\'; null when a '\' escapes anything but '\' or ';'. */
    private fun splitSavedValue(value: String): List<String>? {
        val fields = mutableListOf<String>()
        val field = StringBuilder()
        var i = 0
        while (i < value.length) {
            when (val c = value[i]) {
                '\\' -> {
                    val escaped = value.getOrNull(i + 1)
                    if (escaped != '\\' && escaped != ';') return null
                    field.append(escaped)
                    i++
                }
                ';' -> {
                    fields.add(field.toString())
                    field.setLength(0)
                }
                else -> field.append(c)
            }
            i++
        }
        fields.add(field.toString())
        return fields
    }
}
