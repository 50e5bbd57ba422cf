package org.telvalio.time_key.web_service

import com.google.gson.Gson
import com.google.gson.JsonParser
import java.io.IOException
import java.net.HttpURLConnection
import java.net.URL
import java.net.URLEncoder
import java.util.concurrent.Executors
import kotlin.coroutines.suspendCoroutine

/** The HTTP client behind TimeKeyWebService.create: JSON over HttpURLConnection on its own daemon threads; an HTTP error status fails the call with an IOException. */
internal class HttpTimeKeyWebService(baseUrl: String) : TimeKeyWebService {
    private val root: String = if (baseUrl.endsWith("/")) baseUrl else "$baseUrl/"
    private val gson = Gson()
    // kotlin-stdlib only: Debian's kotlinx-coroutines 1.0.1 jar needs kotlinx-atomicfu at run time for Dispatchers/withContext.
    private val pool = Executors.newCachedThreadPool { task -> Thread(task, "time-key-web-service").apply { isDaemon = true } }

    init {
        URL(root) // a malformed base URL fails at create, not at the first call
    }

    override suspend fun activateKey(actionOnKeyBody: ActionOnKeyBody) {
        send("POST", "activate", gson.toJson(actionOnKeyBody))
    }

    override suspend fun confirmActivation(actionOnKeyBody: ActionOnKeyBody) {
        send("POST", "confirm", gson.toJson(actionOnKeyBody))
    }

    override suspend fun deactivateKey(actionOnKeyBody: ActionOnKeyBody) {
        send("POST", "deactivate", gson.toJson(actionOnKeyBody))
    }

    override suspend fun synchronizeKeys(token: String): KeyList {
        val text = send("GET", "synchronize?token=" + URLEncoder.encode(token, "UTF-8"), null)
        val keys = try {
            JsonParser.parseString(text).asJsonObject.getAsJsonArray("keys").map { it.asString }
        } catch (e: RuntimeException) {
            throw IOException("malformed key list from ${root}synchronize: $text", e)
        }
        return KeyList(keys)
    }

    /** Suspends the caller while one request runs on the pool, then resumes it with the response body or the failure. */
    private suspend fun send(method: String, path: String, json: String?): String = suspendCoroutine { continuation ->
        pool.execute { continuation.resumeWith(runCatching { exchange(method, path, json) }) }
    }

    /** Does one blocking request and answers the response body; a status outside 2xx throws. */
    private fun exchange(method: String, path: String, json: String?): String {
        val url = URL(root + path)
        val connection = url.openConnection() as HttpURLConnection
        try {
            connection.requestMethod = method
            connection.connectTimeout = 10_000
            connection.readTimeout = 10_000
            connection.setRequestProperty("Accept", "application/json")
            if (json != null) {
                connection.doOutput = true
                connection.setRequestProperty("Content-Type", "application/json; charset=utf-8")
                connection.outputStream.use { it.write(json.toByteArray(Charsets.UTF_8)) }
            }
            val status = connection.responseCode
            if (status !in 200..299) {
                val detail = connection.errorStream?.use { it.readBytes().toString(Charsets.UTF_8) }.orEmpty()
                throw IOException("HTTP $status from $method $url" + if (detail.isBlank()) "" else ": $detail")
            }
            return connection.inputStream.use { it.readBytes().toString(Charsets.UTF_8) }
        } finally {
            connection.disconnect()
        }
    }
}
