package org.telvalio.access.key

/** What Java code reads from a [key]; a key of no known kind is read as the key its id names, made from its own members. */
class KeyJavaBridge(val key: Key?) {
    /** The key's kind as a number: 1 network, 2 personal, 3 company, 4 encrypted; 0 for no key or no known kind. */
    val accessPointType: Int
        get() = when (asKindKey()) {
            is NetworkKey -> 1
            is PersonalKey -> 2
            is CompanyKey -> 3
            is EncryptedKey -> 4
            else -> 0
        }

    /** The key's scanned code; a key that is no SimpleKey has none of its own, so its id stands for it; null for no key. */
    val telvaLio: String?
        get() = when (val k = key) {
            null -> null
            is SimpleKey -> k.telvaLio
            else -> k.id
        }

    /** The value to save the key as under its id, "telvaLio;name;color;isDefault" with ';' and '\' escaped by '\'; null when it could not be restored. */
    fun formSaveValue(): String? {
        val k = asKindKey() ?: return null
        val code = k.telvaLio
        if (code.isNullOrBlank()) return null
        return listOf(code, k.name ?: "", k.color.toString(), k.isDefault.toString()).map { escape(it) }.joinToString(";")
    }

    /** The key itself when it is of one of the four kinds, else the key of the kind its id names, built from its members. */
    private fun asKindKey(): SimpleKey? = when (val k = key) {
        null -> null
        is NetworkKey, is PersonalKey, is CompanyKey, is EncryptedKey -> k as SimpleKey
        else -> KeyFactory().getSimpleKeyByStorageId(k.id, telvaLio, k.isDefault)?.also {
            it.name = k.name
            it.color = k.color
        }
    }

    private fun escape(field: String): String = field.replace("\\", "\\\\").replace(";", "\\;")
}
