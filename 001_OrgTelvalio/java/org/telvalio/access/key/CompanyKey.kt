package org.telvalio.access.key

/**
 * A company key, one per company profile, stored under its profile id. Constructor: (id: storage
 * id, i.e. the profile id in decimal, or null; telvaLio: the scanned code or null; color; name or
 * null for the default name; isDefault).
 */
class CompanyKey(id: String?, telvaLio: String?, color: Int, name: String?, isDefault: Boolean) :
    SimpleKey(id, telvaLio, name, color, isDefault) {

    /** A company key with no name given is called "Company key". */
    override val defaultKeyName: String
        get() = "Company key"

    /** The company profile the key belongs to: its storage id read as a decimal number, or -1 when it is none. */
    val profileId: Long
        get() = id?.takeIf { it.isNotEmpty() && it.all { c -> c in '0'..'9' } }?.toLongOrNull() ?: -1L

    companion object {
        /** Restores the company key saved as [value] under [id], or null if it is not one, is damaged or either is null. */
        fun fromStorage(id: String?, value: String?): CompanyKey? = KeyFactory().getKeyFromStorage(id, value) as? CompanyKey

        /** A scanned code prefixed "C" holds a company key (exact, case-sensitive; null is no prefix). */
        fun isCompanyKeyPrefix(prefix: String?): Boolean = prefix == "C"
    }
}
