package org.telvalio.time_key.web_service

/** The time-key web service: a key is activated (pending), confirmed (active), deactivated (gone), and synchronized per phone. */
interface TimeKeyWebService {
    /** Asks the server to activate the key; it stays pending until confirmed. */
    suspend fun activateKey(actionOnKeyBody: ActionOnKeyBody)

    /** Confirms a key that was activated, making it active; fails for a key the server does not know. */
    suspend fun confirmActivation(actionOnKeyBody: ActionOnKeyBody)

    /** Removes the key from the server; fails for a key the server does not know. */
    suspend fun deactivateKey(actionOnKeyBody: ActionOnKeyBody)

    /** Answers the active keys of the phone token. */
    suspend fun synchronizeKeys(token: String): KeyList

    companion object {
        /** Makes a client that calls the server at baseUrl over HTTP (with or without a trailing slash). */
        fun create(baseUrl: String): TimeKeyWebService = HttpTimeKeyWebService(baseUrl)
    }
}
