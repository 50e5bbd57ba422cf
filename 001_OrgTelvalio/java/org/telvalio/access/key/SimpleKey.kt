package org.telvalio.access.key

/**
 * A key made from a scanned code: it holds its storage [id], the scanned code [telvaLio], a
 * [name], a [color] and the default flag; its subclass says its kind.
 */
abstract class SimpleKey protected constructor(
    override val id: String?,
    /** The scanned code that opens access points, without its kind prefix. */
    internal val telvaLio: String?,
    name: String?,
    override var color: Int,
    override var isDefault: Boolean
) : Key() {
    private var givenName: String? = name.orNullIfBlank()

    /** The given name; a null or blank name is none, and then [defaultKeyName] is the name. */
    override var name: String?
        get() = givenName ?: defaultKeyName
        set(value) {
            givenName = value.orNullIfBlank()
        }

    /** REMOVE when the key has no code, NO_ACTION when its id is not a storage id of its kind, else USE. */
    override fun validate(): KeyAction = when {
        telvaLio.isNullOrBlank() -> KeyAction.REMOVE
        !isStoredAsOwnKind() -> KeyAction.NO_ACTION
        else -> KeyAction.USE
    }

    /** Two keys are equal when they are of the same class and hold the same id, code, name, colour and default flag. */
    override fun equals(other: Any?): Boolean =
        other is SimpleKey && other.javaClass == javaClass && other.id == id && other.telvaLio == telvaLio &&
            other.name == name && other.color == color && other.isDefault == isDefault

    override fun hashCode(): Int = listOf(javaClass, id, telvaLio, name, color, isDefault).hashCode()

    /** The id is a storage id of this key's kind (any id for a kind this class does not know). */
    private fun isStoredAsOwnKind(): Boolean {
        val storageId = id ?: return false
        return when (this) {
            is NetworkKey -> NetworkKey.isNetworkStorageKeyId(storageId)
            is PersonalKey -> PersonalKey.isPersonalStorageKeyId(storageId)
            is EncryptedKey -> EncryptedKey.isEncryptedStorageKeyId(storageId)
            is CompanyKey -> profileId >= 0
            else -> true
        }
    }

    private fun String?.orNullIfBlank(): String? = if (isNullOrBlank()) null else this
}
